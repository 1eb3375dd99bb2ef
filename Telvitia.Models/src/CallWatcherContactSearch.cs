/*
 * One search result row for the CALLWATCHSRC table: a distance, the matched entity's contact type,
 * serial number and name, its dealer's serial number and name, a person name, and a contact point
 * with its own type, serial number, phone and phone description.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [Table("CALLWATCHSRC")]
    public class CallWatcherContactSearch : Resource
    {
        [DataMember]
        [Column("DISTANCE")]
        public int Distance { get; set; }

        [DataMember]
        [Column("CONTTYPE")]
        public ContactType ContType { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("ENTITYNAME")]
        public string EntityName { get; set; }

        [DataMember]
        [Column("DEALERSERIALNO")]
        public int DealerSerialNo { get; set; }

        [DataMember]
        [Column("DEALERNAME")]
        public string DealerName { get; set; }

        [DataMember]
        [Column("PERSONNAME")]
        public string PersonName { get; set; }

        /// <summary>
        /// The contact point carries its own contact type and serial number, separate from the
        /// entity's ContType and SerialNo above.
        /// </summary>
        [DataMember]
        [Column("CONTPOINTCONTTYPE")]
        public ContactType ContactPointContType { get; set; }

        [DataMember]
        [Column("CONTPOINTSERIALNO")]
        public int ContactPointSerialNo { get; set; }

        [DataMember]
        [Column("CONTPOINTPHONE")]
        public string ContactPointPhone { get; set; }

        [DataMember]
        [Column("PHONEDESCRIPTION")]
        public string ContactPointPhoneDescription { get; set; }
    }
}
