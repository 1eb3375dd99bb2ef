/*
 * Bundles a date, serial and schedule numbers, a Linked flag and a list of open/close schedule
 * details as one serializable parameter set.
 */
using System;
namespace Telvitia.Models
{
    using System.Runtime.Serialization;
    [DataContract]
    public class OpenCloseScheduleWorkDisplayParams
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public string ScheduleNo { get; set; }

        [DataMember]
        public bool Linked { get; set; }

        [DataMember]
        public OpenCloseScheduleDetailList Details { get; set; }
    }
}
