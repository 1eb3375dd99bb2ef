/*
 * Holds what is shown for one schedule on a date: the date, its work details, the serial and
 * schedule numbers, a reference serial number and the day of week as text.
 */
using System;
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    public class OpenCloseScheduleWorkDisplay : Resource
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public List<OpenCloseScheduleWorkDetail> Details { get; set; }
        
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public string ScheduleNo { get; set; }

        [DataMember]
        public int RefSerialNo { get; set; }

        [DataMember]
        public string DayOfWeek { get; set; }
    }
}
