/*
 * Bundles one OpenCloseScheduleDetail with a year, month and day stored as separate ints. Nothing
 * here checks that they form a valid date.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class OpenCloseScheduleDateCalcParams
    {
        [DataMember]
        public OpenCloseScheduleDetail Detail { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int Month { get; set; }

        [DataMember]
        public int Day { get; set; }
    }
}
