/*
 * Holds the global holidays of one country, named by CountryId, as a serializable list.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class GlobalHolidayList : ResourceList<GlobalHoliday>
    {
        [DataMember]
        public int CountryId { get; set; }

        public GlobalHolidayList() { }

        public GlobalHolidayList(System.Collections.Generic.IList<GlobalHoliday> list)
            : base(list) { }
    }
}
