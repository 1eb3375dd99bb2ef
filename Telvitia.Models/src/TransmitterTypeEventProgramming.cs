/*
 * Maps one TXEVENTPRG row, an event programming entry for a transmitter type. The key is type id
 * plus sequence, so one type can hold many entries. Each entry has a required standard event code,
 * an optional area and zone, an alarm setting, an action pattern of up to 8 characters, a
 * dealer-default flag, signal instructions given by id and text, and an action mode.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("TXEVENTPRG")]
    [ProfilePath("Maintenance|Administrative|TXTypes")]
    public class TransmitterTypeEventProgramming : Resource
    {
        /// <summary>
        /// Same 12-character width as Transmitter.TransmitterType.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(12)]
        [Column("TXTYPE")]
        public string TransmitterTypeId { get; set; }

        /// <summary>
        /// Second key part; it tells apart the entries under one transmitter type.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [Required]
        [StringLength(8)]
        [Column("STCODE")]
        public string StandardEventCode { get; set; }

        [DataMember]
        [StringLength(4)]
        [Column("AREA")]
        public string Area { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("ZONE")]
        public string Zone { get; set; }

        /// <summary>
        /// An enum rather than a bool, so its allowed values are those ProgrammedEventIsAlarm
        /// defines.
        /// </summary>
        [DataMember]
        [Column("ALARM")]
        public ProgrammedEventIsAlarm IsAlarm { get; set; }

        [DataMember]
        [StringLength(8)]
        [Column("ACTIONS")]
        public string ActionPattern { get; set; }

        /// <summary>
        /// Gets or sets a value that determines if the dealer's default programming is used.
        /// </summary>
        [DataMember]
        [Column("INSTDEF")]
        public bool UseDealerDefaultProgramming { get; set; }

        /// <summary>
        /// The id is nullable and the COMMENTS text has no declared length limit, so an entry can
        /// carry either, both or neither.
        /// </summary>
        [DataMember]
        [Column("SIGINST")]
        public int? SignalInstructionsId { get; set; }

        [DataMember]
        [Column("COMMENTS")]
        public string SignalInstructionsText { get; set; }

        /// <summary>
        /// Gets or sets a value of the TxEventPrg.ActionMode field in the database.
        /// </summary>
        [DataMember]
        [Column("ACTIONMODE")]
        public int ActionMode { get; set; }

    }   //  TransmitterTypeEventProgramming
}   //  namespace Telvitia.Models
