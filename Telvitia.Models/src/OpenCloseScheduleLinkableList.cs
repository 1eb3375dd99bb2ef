/*
 * A list of open/close schedules whose ReparentChildren copies the list's SerialNo onto each
 * schedule. The branch, country and schedule-code values are held on the list but are never pushed
 * to the items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class OpenCloseScheduleLinkableList : 
        ResourceList<OpenCloseSchedule>
    {
        public OpenCloseScheduleLinkableList() { }

        public OpenCloseScheduleLinkableList(IList<OpenCloseSchedule> list) : base(list) { }

        public int SerialNo { get; set; }

        public int branchNo { get; set; }

        public int countryId { get; set; }

        public string scheduleCode { get; set; }

        public override void ReparentChildren()
        {
            foreach( OpenCloseSchedule ao in this)
            {
                ao.SerialNo = this.SerialNo;
            }
        }
    }
}
