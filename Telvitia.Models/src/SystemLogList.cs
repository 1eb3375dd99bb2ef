/*
 * A collection of SystemLog entries for one query. Alongside the entries it holds the filter that
 * was used, a session id, an entry id and a total count.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class SystemLogList : ResourceList<SystemLog>
    {
        public SystemLogList()
            : base()
        {
        }   //  constructor

        public SystemLogList(IList<SystemLog> list)
            : base(list)
        {
        }   //  constructor

        [DataMember]
        public SystemLogFilter LogFilter { get; set; }

        [DataMember]
        public int SessionId { get; set; }

        [DataMember]
        public int SystemLogId { get; set; }

        [DataMember]
        public int TotalCount { get; set; }

        /// <summary>
        /// Runs the base reparenting first, then gives every entry a reference to this list's
        /// LogFilter. All entries therefore share one filter object. A null LogFilter sets each
        /// entry's Filter to null, and an empty list changes nothing.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();

            foreach (SystemLog systemLog in this)
            {
                systemLog.Filter = this.LogFilter;
            }
        }   //  ReparentChildren()

    }   //  SystemLogList
}
