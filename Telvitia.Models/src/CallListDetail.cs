using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Call List Detail
    /// </summary>
    [DataContract, Table("CALLLIST_D")]
    public class CallListDetail : Resource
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
        ///Parent Code
        /// </summary>
        [DataMember, PrimaryKey(3), Column("CALLLIST"), StringLength(4)]
        public string Code { get; set; }

        /// <summary>
        /// Sequence #
        /// </summary>
        [DataMember, PrimaryKey(4), Column("SEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// Contact List's Sequence value
        /// </summary>
        [DataMember, Required, Column("LISTSEQ")]
        public int ContactListId { get; set; }

        /// <summary>
        /// SIA Contact Point TypeId (probably not needed at all)
        /// </summary>
        [DataMember, Column("CPTYPENO")]
        public int? ContactPointTypeId { get; set; }

        /// <summary>
        /// This flag indicates that the actions taken for this Contact List must be completed before the Call List program can proceed to the next item. Call List programming will not wait for a response from a contact unless the Must Contact flag is set to Y in the Actions which will be taken for that contact.
        /// </summary>
        [DataMember, Column("MUSTCNTCT"), ProfilePath("MustContact")]
        public bool? MustContact { get; set; }

        /// <summary>
        /// All contacts are rotated continually in the call list to call list in a round-robin fashion. The length of time a contact remains at the head of the round robin list before moving on to the next contact in the list is defined as the Rotation Interval in the Call List flags field and will vary depending on the priority of the Call List. A default rotation interval can be assigned to all Call Lists and session items. If Rotation is not required for a contact, the No Rotate flag will force that contact to have zero rotation time and therefore be skipped over in the Round Robin. The lowest priority Contact will always have zero rotation time, as there's no need to "round-robin rotate" this contact, there are no further contacts to call if the customer declines.
        /// </summary>
        [DataMember, Column("NOROTATE"), ProfilePath("NoRotation")]
        public bool? NoRotation { get; set; }

        /// <summary>
        /// Code of the sub list
        /// </summary>
        [DataMember, Column("SUBLIST"), StringLength(4)]
        public string SublistCode { get; set; }

        /// <summary>
        /// No Column attribute: the contacts travel with the detail over the service and are not
        /// stored in CALLLIST_D.
        /// </summary>
        [DataMember]
        public ContactList ListOfContacts { get; set; }
    }

    /// <summary>
    /// List of Call List Details
    /// </summary>
    [DataContract]
    public class ListOfCallListDetail : ResourceList<CallListDetail>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ListOfCallListDetail() { }
        /// <summary>
        /// Wraps existing details. Key parts one to three are aligned only by ReparentChildren.
        /// </summary>
        public ListOfCallListDetail(System.Collections.Generic.IList<CallListDetail> details) : base(details) { }

        /// <summary>
        /// ContactType
        /// </summary>
        public ContactType ContactType { get; set; }
        /// <summary>
        /// Serial No for the parent object
        /// </summary>
        public int SerialNo { get; set; }
        /// <summary>
        /// Code for the parent object
        /// </summary>
        public string Code { get; set; }


        /// <summary>
        /// Sets the first three key parts (type, serial, call list code) from the parent, so each
        /// detail row is told apart only by its own Sequence. Duplicate Sequence values in one list
        /// therefore produce duplicate keys. Here the base runs after the copy, the opposite order
        /// from CallListList.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (CallListDetail ao in this)
            {
                ao.ContactType = this.ContactType;
                ao.SerialNo = this.SerialNo;
                // A null Code on the list becomes null on every detail, which leaves the key part
                // empty.
                ao.Code = this.Code;
            }

            // Called last, so the base sees the children with their parent keys already set.
            base.ReparentChildren();
        }
    }
}
