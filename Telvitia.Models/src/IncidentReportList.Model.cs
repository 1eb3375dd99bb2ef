/*
 * Groups incident reports under one serial number and uses ReparentChildren to stamp that serial
 * number onto every report in the list.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    public class IncidentReportList : ResourceList<IncidentReport>
    {
        [DataMember]
        public int SerialNo { get; set; }

        public IncidentReportList() { }

        public IncidentReportList(IList<IncidentReport> list) : base(list) { }

        /// <summary>
        /// Sets each report's SerialNo to the list's value, so reports added under list serial 500
        /// all end up keyed to 500.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (IncidentReport report in this)
            {
                report.SerialNo = this.SerialNo;
            }
        }
    }
}
