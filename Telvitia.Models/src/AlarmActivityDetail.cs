/*
 * Holds alarm activity events read from ALARMACT, and a list type that carries the same request
 * settings as its items. Only CustomerSerialNo, EventDate, EventName and Status are mapped to
 * columns. The remaining fields describe the request or summary the row belongs to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("ALARMACT")]
    public class AlarmActivityDetail
    {
        /// <summary>
        /// The SERIALNO column fills CustomerSerialNo. The separate SerialNo property below is
        /// unmapped, so the two values need not match.
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        public int CustomerSerialNo { get; set; }

        [DataMember]
        [Column("EVDATE")]
        public DateTime EventDate { get; set; }

        [DataMember]
        [Column("EVNAME")]
        public string EventName { get; set; }

        [DataMember]
        [Column("STATUS")]
        public AlarmActivityStatus Status { get; set; }

        /// <summary>
        /// Type has no DataMember attribute, so a data-contract serializer leaves it out and the
        /// receiving side sees its default value.
        /// </summary>
        public ContactType Type { get; set; }

        [DataMember]
        public SummaryDetailType SummaryDetailType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public string ContId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public int Hours { get; set; }

        [DataMember]
        public int Sequence { get; set; }

    }

    /// <summary>
    /// Derives straight from List rather than ResourceList and holds the settings shared by its
    /// items. The second constructor copies the given items in.
    /// </summary>
    public class AlarmActivityDetailList : List<AlarmActivityDetail>
    {
        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public SummaryDetailType SummaryDetailType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public int Hours { get; set; }
        public AlarmActivityDetailList()
        {
        }

        public AlarmActivityDetailList(IList<AlarmActivityDetail> list)
            : base(list)
        {
        }

    }
}
