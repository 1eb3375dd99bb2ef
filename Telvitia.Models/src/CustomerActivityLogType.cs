/*
 * Describes one kind of customer activity log: its number, description and a default flag.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CustomerActivityLogType
    {
        [DataMember]
        public int LogType { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Default { get; set; }
    }
}
