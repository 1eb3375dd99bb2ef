/*
 * List of ServiceLog entries that all belong to one serial number.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telvitia.Models
{
    [DataContract]
    public class ServiceLogList : ResourceList<ServiceLog>
    {
        public ServiceLogList() { }
        public ServiceLogList(IList<ServiceLog> list) : base(list) { }

        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Writes the list's SerialNo into every entry, replacing each entry's own value; a list
        /// SerialNo of 0 would then fail each entry's Range check.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (ServiceLog sl in this)
                sl.SerialNo = this.SerialNo;
        }
    }
}
