/*
 * Holds four serializable strings for a dashboard background (URL, position, size and repeat);
 * each stays null until set.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardBackground
    {
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Position { get; set; }
        [DataMember]
        public string Size { get; set; }
        [DataMember]
        public string Repeat { get; set; }
    }
}
