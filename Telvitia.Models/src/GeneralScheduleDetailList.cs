using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a list of GeneralScheduleDetail objects
    /// </summary>
    [DataContract]
    public class GeneralScheduleDetailList : ResourceList<GeneralScheduleDetail>
    {
        /// <summary>
        /// Creates an instance of the GeneralScheduleDetailList class.
        /// </summary>
        public GeneralScheduleDetailList()
        {
        }

        /// <summary>
        /// Constructs an instance of the GeneralScheduleDetailList class.
        /// </summary>
        /// <param name="list"></param>
        public GeneralScheduleDetailList(IList<GeneralScheduleDetail> list)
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
        /// Gets or sets the scheduletype.
        /// </summary>
        [DataMember]
        public GeneralScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Gets or sets the schedulecode.
        /// </summary>
        [DataMember]
        public string ScheduleCode { get; set; }

        /// <summary>
        /// Method of interface IExportable
        /// </summary>
        public override void ReparentChildren()
        {
            // The base pass runs first, and then the loop sets the key fields, so the values
            // assigned here are the ones that stay.
            base.ReparentChildren();
            foreach (GeneralScheduleDetail item in this)
            {
                // Pushes the list's key parts onto every detail so each row matches the schedule
                // that owns it. Any key value a detail carried before is overwritten.
                item.ContactType = this.ContactType;
                item.SerialNo = SerialNo;
                // ScheduleCode is also a primary key part on the detail and is set here as well.
                item.ScheduleCode = ScheduleCode;
                item.ScheduleType = ScheduleType;
            }
        }
    }
}
