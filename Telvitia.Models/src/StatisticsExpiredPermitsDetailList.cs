/*
 * A plain list of expired-permit details that also holds the contact type, both summary types,
 * serial number and sub-dealer flag for the whole list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Telvitia.Models
{
    public class StatisticsExpiredPermitsDetailList : List<StatisticsExpiredPermitsDetail>
    {
        public ContactType Type { get; set; }
        /// <summary>
        /// TypeOfSummaryDetail and SummaryDetailType are kept side by side, matching the two
        /// like-named members of the item type.
        /// </summary>
        public TypeOfSummaryDetail SummaryDetailType { get; set; }
        public SummaryDetailType SummaryType { get; set; }
        public int SerialNo { get; set; }
        public bool IncludeSubDealers { get; set; }

        public StatisticsExpiredPermitsDetailList() { }

        public StatisticsExpiredPermitsDetailList(IList<StatisticsExpiredPermitsDetail> list) : base(list) { }
    }
}
