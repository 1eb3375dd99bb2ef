/*
 * Tags the class with the CLOG table name and pairs each property with a column, several of which
 * have generic names such as EVSTRING, POINTID and the QUAL columns. So ContactName reads EVSTRING
 * and IncidentNo reads POINTID. A second type wraps these records as a ResourceList.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract]
    [Telvitia.Models.Attributes.Table("CLOG")]
    public class AlarmAuthorityContactActivity : Resource
    {
        [DataMember]
        [Telvitia.Models.Attributes.Column("LSEQNO")]
        public int LogSequence { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("EVTYPE")]
        public EventType EventType { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("EVSTRING")]
        public string ContactName { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("POINTID")]
        public string IncidentNo { get; set; }

        /// <summary>
        /// Dispatched is an int from QUAL2, not a bool, so it carries a number rather than a true
        /// or false flag.
        /// </summary>
        [DataMember]
        [Telvitia.Models.Attributes.Column("QUAL2")]
        public int Dispatched { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("QUAL3")]
        public int SerialNo { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("QUAL9")]
        public int PsapId { get; set; }
    }

    /// <summary>
    /// Adds no members. It only fixes the element type of ResourceList to
    /// AlarmAuthorityContactActivity.
    /// </summary>
    [DataContract]
    public class AlarmAuthorityContactActivityList : ResourceList<AlarmAuthorityContactActivity>
    {
    }

}
