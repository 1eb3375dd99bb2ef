/*
 * A plain list of maintenance details that also holds the contact scope, summary type and
 * maintenance item type for the whole list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    public class StatisticsMaintenanceDetailList : List<StatisticsMaintenanceDetail>
    {
        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public SummaryDetailType SummaryType { get; set; }

        /// <summary>
        /// Typed as MaintenanceItemType, whereas each item keeps MaintenanceType as an int.
        /// </summary>
        [DataMember]
        public MaintenanceItemType MaintenanceType { get; set; }

        public StatisticsMaintenanceDetailList() { }

        public StatisticsMaintenanceDetailList(IList<StatisticsMaintenanceDetail> list) : base(list) { }
    }
}
