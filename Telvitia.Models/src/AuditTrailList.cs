/*
 * List of AuditTrail rows plus values shared by the whole set: a log id, an event date, a time
 * zone, the params and the filter.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class AuditTrailList : ResourceList<AuditTrail>
    {
        public AuditTrailList() { }
        public AuditTrailList(IList<AuditTrail> list) : base(list) { }

        [DataMember]
        public int LogId { get; set; }

        [DataMember]
        public DateTime EventDate { get; set; }

        [DataMember]
        public string TimeZone { get; set; }

        [DataMember]
        public AuditTrailParams AuditParams { get; set; }

        [DataMember]
        public AuditTrailFilter AuditFilter { get; set; }

        /// <summary>
        /// After the base reparenting, gives every row the list's AuditFilter and AuditParams
        /// references, so rows share those two objects and a null on the list becomes null on each
        /// row. LogId, EventDate and TimeZone on the list are not copied.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();

            foreach (AuditTrail at in this)
            {
                at.Filter = this.AuditFilter;
                at.AuditParams = this.AuditParams;
            }
        }
    }
}
