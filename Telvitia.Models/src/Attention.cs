using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// A User/Person who is to be notified about action with the Alarm Call List
    /// </summary>
    [DataContract, Table("ATTN")]
    public class Attention : Resource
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
        /// Attention type
        /// </summary>
        [DataMember, PrimaryKey(3), Column("ATTNTYPE")]
        public AttentionType AttentionType { get; set; }

        /// <summary>
        /// Attention COntactListId
        /// </summary>
        [DataMember, Required, Column("LISTSEQ")]
        public int ContactListSequence { get; set; }
    }

    /// <summary>
    /// List of Attention Objects
    /// </summary>
    [DataContract]
    public class AttentionList : ResourceList<Attention>
    {
        /// <summary>
        /// Empty list; ContactType and SerialNo default to their zero values until they are set.
        /// </summary>
        public AttentionList() { }
        /// <summary>
        /// Wraps existing attention rows. Their key parts are only aligned when ReparentChildren
        /// runs.
        /// </summary>
        public AttentionList(System.Collections.Generic.IList<Attention> list) : base(list) { }

        /// <summary>
        /// Lacks DataMember, so it is not serialized; it exists only to be copied onto children.
        /// </summary>
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Not serialized; copied to each child as the second primary key part.
        /// </summary>
        public int SerialNo { get; set; }

        /// <summary>
        /// Copies the first two primary key parts onto every attention row. AttentionType, the
        /// third part, is left per row, so two rows with the same AttentionType collide after
        /// reparenting.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (Attention ao in this)
            {
                ao.ContactType = this.ContactType;
                ao.SerialNo = this.SerialNo;
            }
        }
    }
}
