/*
 * Groups the alarms from one transmitter not on file, identified by the receiver line prefix and
 * transmitter id from CLOG, and each detail also carries the request scope. The list type holds
 * that scope once, and its ReparentChildren copies it onto every detail it contains. Setting the
 * scope on the list and then calling ReparentChildren is what brings the items in line.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("CLOG")]
    public class TransmitterNotOnFileDetail : Resource
    {
        [DataMember(Order = 3)]
        [StringLength(8)]
        [Column("QUAL4")]
        public string ReceiverLinePrefix { get; set; }

        [DataMember(Order = 4)]
        [StringLength(12)]
        [Column("QUAL6")]
        public string TransmitterId { get; set; }

        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public SummaryDetailType SummaryType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public int Hours { get; set; }

        /// <summary>
        /// The alarm entries carry no scope fields of their own, and ReparentChildren leaves them
        /// untouched.
        /// </summary>
        [DataMember]
        public List<TransmitterNotOnFileAlarmData> AlarmDetails { get; set; }
    }

    [DataContract]
    public class TransmitterNotOnFileDetailList : ResourceList<TransmitterNotOnFileDetail>
    {
        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public SummaryDetailType SummaryType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public int Hours { get; set; }

        public TransmitterNotOnFileDetailList() { }

        public TransmitterNotOnFileDetailList(IList<TransmitterNotOnFileDetail> list) : base(list) { }

        /// <summary>
        /// Overwrites rather than merges: each detail's five scope members are replaced by the
        /// list's values, and default values are copied too if the list's were never set. On an
        /// empty list, nothing changes.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (TransmitterNotOnFileDetail ontd in this)
            {
                ontd.Type = Type;
                ontd.SummaryType = SummaryType;
                ontd.SerialNo = SerialNo;
                ontd.IncludeSubDealers = IncludeSubDealers;
                ontd.Hours = Hours;
            }
        }
    }
}
