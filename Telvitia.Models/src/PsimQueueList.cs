/*
 * A list of queue entries for one monitoring group, flagged as full or partial and as truncated or
 * not.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class PsimQueueList : ResourceList<PsimQueue>
    {
        public PsimQueueList()
        {
        }

        public PsimQueueList(IList<PsimQueue> list)
            : base(list)
        {
        }

        [DataMember]
        public bool IsFullList { get; set; }

        [DataMember]
        public int MonitoringGroupId { get; set; }

        [DataMember]
        public bool Truncated { get; set; }

        /// <summary>
        /// Copies the list's MonitoringGroupId onto every entry, replacing each entry's own value;
        /// an empty list is left unchanged.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (PsimQueue ao in this)
            {
                ao.MonitoringGroupId = this.MonitoringGroupId;
            }
        }
    }
}
