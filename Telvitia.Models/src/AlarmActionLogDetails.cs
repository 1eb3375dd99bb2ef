/*
 * Extends AlarmActionDetails with a single string, exposed as Comment but tagged with the LOGTEXT
 * column.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionLogDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("LOGTEXT")]
        public string Comment { get; set; }
    }
}
