/*
 * Records one pre-cancel log entry, keyed by serial number and log sequence number. It holds the
 * parent and referenced contacts, who logged the entry and when, and the customer's name and
 * address. Every property is tagged with a PRECANCEL column and serializes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("PRECANCEL")]
    public class PreCancel : Resource
    {
        /// <summary>
        /// SerialNo and LogSequenceNo are tagged as key parts 1 and 2, so one serial can hold many
        /// entries, one per log sequence.
        /// </summary>
        [PrimaryKey(1)]
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [PrimaryKey(2)]
        [DataMember]
        [Column("LSEQNO")]
        public int LogSequenceNo { get; set; }

        [DataMember]
        [Column("LISTSEQ")]
        public int ListSequence { get; set; }

        /// <summary>
        /// The parent reference is a contact type plus a serial number. The ReferenceContactType
        /// and ReferenceSerialNo pair below work the same way for the referenced contact.
        /// </summary>
        [DataMember]
        [Column("PREFCONTTYPE")]
        public ContactType ParentRefContType { get; set; }

        [DataMember]
        [Column("PREFSERIALNO")]
        public int ParentRefSerialNo { get; set; }

        [DataMember]
        [Column("REFCONTTYPE")]
        public ContactType ReferenceContactType { get; set; }

        [DataMember]
        [Column("REFSERIALNO")]
        public int ReferenceSerialNo { get; set; }

        [DataMember]
        [Column("VALID")]
        public bool Valid { get; set; }

        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }

        [DataMember]
        [Column("BLSEQNO")]
        public int BLogSequenceNo { get; set; }

        [DataMember]
        [Column("ORIGIN")]
        public string Origin { get; set; }

        [DataMember]
        [Column("FACHRS")]
        public string ResolutionCode { get; set; }

        [DataMember]
        [Column("NAME")]
        public string UserName { get; set; }

        [DataMember]
        [Column("LOGTIME")]
        public DateTime LogTime { get; set; }

        /// <summary>
        /// This is a string here, whereas PagedContact stores its CALLBACK column as a DateTime.
        /// </summary>
        [DataMember]
        [Column("CALLBACK")]
        public string CallBack { get; set; }

        [DataMember]
        [Column("PASSWORD")]
        public string Password { get; set; }

        [DataMember]
        [Column("COMMENT")]
        public string Comment { get; set; }

        [DataMember]
        [Column("HELP")]
        public string Help { get; set; }

        [DataMember]
        [Column("ACCESS")]
        public string Access { get; set; }

        [DataMember]
        [Column("CONTID")]
        public string CustomerId { get; set; }

        /// <summary>
        /// FULLNAME feeds CustomerName here, while in PagedContact the same column name feeds
        /// MemberName.
        /// </summary>
        [DataMember]
        [Column("FULLNAME")]
        public string CustomerName { get; set; }

        [DataMember]
        [Column("ADDR1")]
        public string Address1 { get; set; }
    }
}
