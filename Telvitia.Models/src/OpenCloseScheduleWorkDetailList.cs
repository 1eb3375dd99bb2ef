/*
 * A list of schedule work details whose SerialNo and ScheduleCode are pushed down onto each item
 * by ReparentChildren.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    public class OpenCloseScheduleWorkDetailList : ResourceList<OpenCloseScheduleWorkDetail>
    {
        public OpenCloseScheduleWorkDetailList()
        {
        }

        public OpenCloseScheduleWorkDetailList(IList<OpenCloseScheduleWorkDetail> list)
            : base(list)
        {
        }

        /// <summary>
        /// Neither header property is a DataMember, so both must be set in code before
        /// ReparentChildren runs, or every item receives 0 and null.
        /// </summary>
        public int SerialNo { get; set; }

        public string ScheduleCode { get; set; }

        public override void ReparentChildren()
        {
            foreach (OpenCloseScheduleWorkDetail ao in this)
            {
                ao.SerialNo = this.SerialNo;
                ao.ScheduleCode = this.ScheduleCode;
            }
        }
    }
}
