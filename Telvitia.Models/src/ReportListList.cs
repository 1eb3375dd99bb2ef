/*
 * Collection of scheduled report entries that carries the owning contact type and serial number.
 * ReparentChildren pushes those values into every entry, and from each entry on into its extras,
 * detail and parameter objects. Callers must therefore set ContactType and SerialNo on the list
 * before calling it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [ProfilePath("ScheduledReports")]
    [DataContract]
    public class ReportListList : ResourceList<ReportList>
    {
        public ReportListList() {}
        public ReportListList(IList<ReportList> list) : base(list){}

        [DataMember]
        public ContactType ContactType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int ReportListId { get; set; }

        public override void ReparentChildren()
        {
            base.ReparentChildren();
            // Each entry's own values are set before its children are touched, because the child
            // blocks copy from the entry. For example, a list SerialNo of 42 and an entry Id of 7
            // give the extras ReportNumber 7 and SerialNo 42.
            foreach (var list in this)
            {
                list.ContactType = this.ContactType;
                list.SerialNo = SerialNo;
                list.Name = list.Description;
                // Null child objects are skipped rather than created.
                if (list.ReportExtrasDetailItems != null)
                {
                    list.ReportExtrasDetailItems.ReportNumber = list.Id;
                    list.ReportExtrasDetailItems.SerialNo = list.SerialNo;
                    list.ReportExtrasDetailItems.ContactType = list.ContactType;
                    list.ReportExtrasDetailItems.ReparentChildren();
                }

                if (list.ReportListItemDetail != null)
                {
                    list.ReportListItemDetail.ContactType = list.ContactType;
                    list.ReportListItemDetail.SerialNo = list.SerialNo;
                    list.ReportListItemDetail.ReportListNumber = list.Id;
                    list.ReportListItemDetail.ReparentChildren();
                }

                if (list.ReportParameters != null)
                {
                    list.ReportParameters.ReportId = list.Id;
                    list.ReportParameters.ReparentChildren();
                }
            }
        }
    }
}
