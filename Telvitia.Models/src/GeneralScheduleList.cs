using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a list of GeneralSchedule objects
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|GeneralSchedules")]
    public class GeneralScheduleList : ResourceList<GeneralSchedule>
    {
        /// <summary>
        /// Creates an instance of the GeneralScheduleList class.
        /// </summary>
        public GeneralScheduleList()
        {
        }

        /// <summary>
        /// Constructs an instance of the GeneralScheduleList class.
        /// </summary>
        /// <param name="list"></param>
        public GeneralScheduleList(IList<GeneralSchedule> list)
            : base(list)
        {
        }

        /// <summary>
        /// Gets or sets the contacttype.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets or sets the serialno.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Method of interface IExportable
        /// </summary>
        public override void ReparentChildren()
        {
            // The base pass runs before the loop, so the ContactType and SerialNo written below
            // are the final values.
            base.ReparentChildren();
            foreach (GeneralSchedule item in this)
            {
                // Stamps the owning contact's key onto every schedule in the list, replacing
                // whatever each item held. An empty list leaves nothing to change.
                item.ContactType = this.ContactType;
                item.SerialNo = SerialNo;
            }
        }
    }
}
