/*
 * Describes one detail row of a queued report. It shares the RSESSION column with ReportQueue and
 * points at a contact by type, serial number and sequence. It can override the recipient name,
 * destination type, address and attachment type, and it also carries a peripheral name, a status
 * and a message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("REPQUEUE_D")]
    public class ReportQueueDetailItem : Resource
    {
        /// <summary>
        /// Only ReportSession is a PrimaryKey part; Sequence is Required but is not part of the
        /// key.
        /// </summary>
        [Column("RSESSION")]
        [DataMember]
        [PrimaryKey(1)]
        public int ReportSession { get; set; }

        [Column("SEQ")]
        [DataMember]
        [Required]
        public int Sequence { get; set; }

        [Column("REFCONTTYPE")]
        [DataMember]
        public ContactType ContactType { get; set; }

        [Column("REFSERIALNO")]
        [DataMember]
        public int SerialNumber { get; set; }

        [Column("REFSEQ")]
        [DataMember]
        public int SequenceNumber { get; set; }

        [Column("OVRNAME")]
        [DataMember]
        [StringLength(50)]
        public string OverrideRecipientName { get; set; }

        /// <summary>
        /// The override type fields are plain ints and read 0 when unset.
        /// </summary>
        [Column("OVRTYPE")]
        [DataMember]
        public Int32 OverrideDestinationType { get; set; }

        [Column("OVRADDR")]
        [DataMember]
        [StringLength(256)]
        public string OverrideDestinationAddress { get; set; }

        [Column("OVRDOCTYPE")]
        [DataMember]
        public Int32 OverrideEmailAttachmentType { get; set; }

        [Column("PERIPH")]
        [DataMember]
        [StringLength(20)]
        public string PeripheralName { get; set; }

        [Column("STATUS")]
        [DataMember]
        public Int32 Status { get; set; }

        [Column("MESSAGE")]
        [DataMember]
        [StringLength(255)]
        public string Message { get; set; }

        /// <summary>
        /// FULLNAME, CONTPOINT, CPTYPENO and DOCTYPE carry no StringLength, so their text length is
        /// not capped here.
        /// </summary>
        [Column("FULLNAME")]
        [DataMember]
        public string Name { get; set; }

        [Column("CONTPOINT")]
        [DataMember]
        public string ContactPoint { get; set; }

        [Column("CPTYPENO")]
        [DataMember]
        public int ContactPointTypeNo { get; set; }

        [Column("DOCTYPE")]
        [DataMember]
        public int DocType { get; set; }
    }
}
