/*
 * Holds schedule detail lines. ReparentChildren copies the list's SerialNo into each item, but it
 * leaves the items' ScheduleCode unchanged.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class OpenCloseScheduleDetailList : ResourceList<OpenCloseScheduleDetail>
    {
        public OpenCloseScheduleDetailList() : base() { }
        public OpenCloseScheduleDetailList(IList<OpenCloseScheduleDetail> list) : base(list) { }

        /// <summary>
        /// Neither SerialNo nor ScheduleCode has DataMember, so neither one is serialized.
        /// </summary>
        public int SerialNo { get; set; }

        public string ScheduleCode { get; set; }

        public override void ReparentChildren()
        {
            foreach (OpenCloseScheduleDetail detail in this)
            {
                detail.SerialNo = this.SerialNo;
            }
        }

    }
}
