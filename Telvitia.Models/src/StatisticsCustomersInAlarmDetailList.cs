/*
 * A plain list of customer alarm details that also holds the contact type, serial number and
 * sub-dealer flag for the whole list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    public class StatisticsCustomersInAlarmDetailList : List<StatisticsCustomersInAlarmDetail>
    {
        public ContactType Type { get; set; }

        public int SerialNo { get; set; }

        public bool IncludeSubDealers { get; set; }

        public StatisticsCustomersInAlarmDetailList() { }

        public StatisticsCustomersInAlarmDetailList(IList<StatisticsCustomersInAlarmDetail> list) : base(list) { }
    }
}
