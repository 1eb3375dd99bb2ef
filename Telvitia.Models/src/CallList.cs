using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// A Call List to be linked to an alarm
    /// </summary>
    [DataContract, Table("CALLLIST")]
    public class CallList : Resource
    {

        /// <summary>
        /// Main Contact List type
        /// </summary>
        [DataMember, PrimaryKey(1), Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Unique serial number for the CallList
        /// </summary>
        [DataMember, PrimaryKey(2), Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// Unique identifier for a sub list
        /// </summary>
        [DataMember, PrimaryKey(3), Column("CALLLIST"), StringLength(4)]
        public string Code { get; set; }

        /// <summary>
        /// Short Description
        /// </summary>
        [DataMember, StringLength(35), Column("DESCR"), ProfilePath("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a missing value stays null instead of mapping to the enum's zero member.
        /// </summary>
        [DataMember, Column("CLEVEL")]
        public CMDTYPE? Level { get; set; }

        /// <summary>
        /// Nullable, and exposed to profiles under the path "Rotation" instead of the property
        /// name.
        /// </summary>
        [DataMember, Column("ROTATEACT"), ProfilePath("Rotation")]
        public bool? Rotates { get; set; }

        /// <summary>
        /// Rotation interval (seconds)
        /// </summary>
        [DataMember, Column("ROTATEINT")]
        public int? RotationInterval { get; set; }

        /// <summary>
        /// Null when no rotation is scheduled.
        /// </summary>
        [DataMember, Column("ROTATENXT")]
        public DateTime? NextRotation { get; set; }

        /// <summary>
        /// Nullable sequence of the detail row currently at the head of the rotation.
        /// </summary>
        [DataMember, Column("ROTATESEQ")]
        public int? HeadOfListSequence { get; set; }

        /// <summary>
        /// Schedule's code
        /// </summary>
        [DataMember, Column("CALLSCHED"), StringLength(4), ProfilePath("Schedule")]
        public string ScheduleId { get; set; }

        /// <summary>
        /// Deferal List Sequence - should probably be pointed to a call list sequence with all the earlier flaged diff times
        /// </summary>
        [DataMember, Column("DEFERLIST"), StringLength(4)]
        public string DeferListCode { get; set; }

        /// <summary>
        /// ListOfCallListDetails
        /// </summary>
        [DataMember]
        public ListOfCallListDetail ListOfCallListDetails { get; set; }
    }

    /// <summary>
    /// List of Call Lists
    /// </summary>
    [DataContract, ProfilePath("CallLists")]
    public class CallListList : ResourceList<CallList>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CallListList() { }
        /// <summary>
        /// Wraps existing call lists. ContactType and SerialNo are only pushed down when
        /// ReparentChildren runs.
        /// </summary>
        public CallListList(System.Collections.Generic.IList<CallList> list) : base(list) { }

        /// <summary>
        /// ContactType
        /// </summary>
        public ContactType ContactType { get; set; }
        /// <summary>
        /// Serial No for the parent object
        /// </summary>
        public int SerialNo { get; set; }

        /// <summary>
        /// CallList Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Runs the base class first, then overwrites the first two key parts on each call list.
        /// Code, the third key part, is left per item because each call list keeps its own code.
        /// The list's Code property is not copied down.
        /// </summary>
        public override void ReparentChildren()
        {
            // Runs before the loop, so anything the base sets on ContactType or SerialNo is
            // replaced by this list's values.
            base.ReparentChildren();
            foreach (CallList ao in this)
            {
                ao.ContactType = this.ContactType;
                ao.SerialNo = this.SerialNo;
            }
        }
    }
}
