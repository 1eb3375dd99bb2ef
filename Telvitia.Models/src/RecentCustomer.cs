/*
 * A lightweight customer reference holding serial, id, name and an alarm flag, with a pipe-joined
 * text form.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class RecentCustomer : Resource
    {
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool IsAlarm { get; set; }
        /// <summary>
        /// Joins SerialNo, Id and Name with '|' and leaves IsAlarm out, e.g. 7, "A1", "Smith" gives
        /// "7|A1|Smith"; a null Id joins as empty, giving "7||Smith".
        /// </summary>
        public override string ToString()
        {
            return SerialNo + "|" + Id + "|" + Name;
        }
    }
}
