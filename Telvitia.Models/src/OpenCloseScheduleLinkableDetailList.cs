/*
 * Same shape as OpenCloseScheduleDetailList but without a DataContract attribute. ReparentChildren
 * writes the list's SerialNo into every detail, and ScheduleCode is not copied.
 */
using System.Collections.Generic;

namespace Telvitia.Models
{
    public class OpenCloseScheduleLinkableDetailList : ResourceList<OpenCloseScheduleDetail>
    {
        public OpenCloseScheduleLinkableDetailList() : base() { }
        public OpenCloseScheduleLinkableDetailList(IList<OpenCloseScheduleDetail> list) : base(list) { }

        public int SerialNo { get; set; }

        public string ScheduleCode { get; set; }

        /// <summary>
        /// Overwrites the SerialNo of every item in the list, including items added after
        /// construction.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (OpenCloseScheduleDetail detail in this)
            {
                detail.SerialNo = this.SerialNo;
            }
        }
    }
}
