/*
 * A collection of maintenance log entries that also carries the contact type, serial and
 * maintenance number the entries belong to.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class MaintenanceIssueLogList : ResourceList<MaintenanceIssueLog>
    {
        public MaintenanceIssueLogList() { }
        public MaintenanceIssueLogList(System.Collections.Generic.IList<MaintenanceIssueLog> list) : base(list) { }

        /// <summary>
        /// These three properties mirror the key of MaintenanceIssueLog, but this class never
        /// copies them onto the entries, and they are not DataMembers.
        /// </summary>
        public ContactType ContactType { get; set; }
        public int SerialNo { get; set; }
        public int MaintenanceNumber { get; set; }
    }
}
