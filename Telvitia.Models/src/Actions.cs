/*
 * Maps one row of the ACTIONS table, linking a contact to an action number with a priority, a
 * description and run flags, to a serializable resource.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("ACTIONS")]
    public class Actions : Resource
    {
        /// <summary>
        /// The key parts are ContactType (1), SerialNo (2) and ActionNo (4).
        /// ActionList.ReparentChildren sets the first two from the owning list.
        /// </summary>
        [DataMember, Column("CONTTYPE"), PrimaryKey(1), Required]
        public ContactType ContactType { get; set; }

        [DataMember, Column("SERIALNO"), PrimaryKey(2), Required]
        public int SerialNo { get; set; }

        /// <summary>
        /// The ACTIONS column holds an action code of at most 8 characters. Its numeric
        /// counterpart, ActionNo, is the key part.
        /// </summary>
        [DataMember, Column("ACTIONS"), StringLength(8)]
        public string ActionCode { get; set; }

        [DataMember, Column("ACTIONNO"), Required, PrimaryKey(4)]
        public int ActionNo { get; set; }

        /// <summary>
        /// Priority is Required, but as a non-nullable enum it always holds a value, so the check
        /// never fails for being unset.
        /// </summary>
        [DataMember, Column("PRIORITY"), Required]
        public ActionPriority Priority { get; set; }

        [DataMember, Column("DESCR"), StringLength(35)]
        public string Description { get; set; }

        [DataMember, Column("FIRSTAUTO")]
        public bool FirstAuto { get; set; }

        [DataMember, Column("CATEGORY")]
        public int Category { get; set; }

        [DataMember, Column("AUTORUN")]
        public bool Autorun { get; set; }
    }
}
