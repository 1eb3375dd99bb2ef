/*
 * Maps PCONTTYPE columns into a serializable data contract. Unlike the Resource models, it has no
 * base type and no primary key markings.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.Collections.Generic;

namespace Telvitia.Models
{
    [DataContract]
    [Table("PCONTTYPE")]
    public class ContextInfo
    {
        /// <summary>
        /// Has no Column attribute, so it is not mapped to the table and exists only in the
        /// serialized form.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        [DataMember]
        [Column("PSERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("PCONTID")]
        public string ContactId { get; set; }

        [DataMember]
        [Column("PNAME")]
        public string Name { get; set; }

        [DataMember]
        [Column("PSUBTYPE")]
        public int SubType { get; set; }

        [DataMember]
        [Column("PSUBDESCR")]
        public string SubDescr { get; set; }

        /// <summary>
        /// The three CustDealer properties map the PCINST columns, which are separate from the
        /// P-prefixed columns above.
        /// </summary>
        [DataMember]
        [Column("PCINSTNO")]
        public int CustDealerSerialNo { get; set; }

        [DataMember]
        [Column("PCINSTCONTID")]
        public string CustDealerContactId { get; set; }

        [DataMember]
        [Column("PCINSTSUBTYPE")]
        public int CustDealerSubType { get; set; }

        [DataMember]
        [Column("PROFNO")]
        public int ProfileNumber { get; set; }

        /// <summary>
        /// Not mapped to a column and not initialized, so it stays null unless assigned.
        /// </summary>
        [DataMember]
        public List<ContactAccess> Access { get; set; }
    }
}
