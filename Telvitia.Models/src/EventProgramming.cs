/*
 * Defines the record for one programmed event on a customer system, and a list that holds many of
 * them. Each record is keyed by serial number, system number and sequence. The list carries its
 * own SerialNo and SystemNo, and ReparentChildren stamps both onto every item so the whole set
 * shares the same parent keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("EVENTPRG")]
    [ProfilePath("Maintenance|Customer|Systems|Programming")]
    public class EventProgramming : Resource
    {
        #region Properties

        /// <summary>
        /// SerialNo, SystemNumber and Sequence hold PrimaryKey positions 1, 2 and 3 in that order.
        /// The first two are the ones EventProgrammingList overwrites.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("SYSNO")]
        public int SystemNumber { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [Column("TYPE")]
        public EventProcessingType TypeProc { get; set; }

        /// <summary>
        /// StandardEventCode and TransmitterNumber are the only Required members here, so a null or
        /// empty value fails validation. StringLength caps them at 8 and 4 characters.
        /// </summary>
        [DataMember]
        [StringLength(8)]
        [Column("STCODE")]
        [Required]
        public string StandardEventCode { get; set; }

        [DataMember]
        [StringLength(4)]
        [Column("COMMSNO")]
        [Required]
        public string TransmitterNumber { get; set; }

        [DataMember]
        [StringLength(4)]
        [Column("AREA")]
        public string Area { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("ZONE")]
        public string Zone { get; set; }

        [DataMember]
        [Column("ALARM")]
        public ProgrammedEventIsAlarm IsAlarm { get; set; }

        [DataMember]
        [Column("ACTIONMODE")]
        public int ActionMode { get; set; }

        [DataMember]
        [StringLength(8)]
        [Column("ACTIONS")]
        public string ActionPattern { get; set; }

        [DataMember]
        [StringLength(1)]
        [Column("ACTSTS")]
        public string ActiveIndicator { get; set; }

        [DataMember]
        [Column("INSTDEF")]
        public bool UseDealerDefaultProgramming { get; set; }

        [DataMember]
        [Column("SIGINST")]
        public int? SignalInstructionsId { get; set; }

        [DataMember]
        [Column("COMMENTS")]
        public string SignalInstructions { get; set; }

        #endregion
    }

    [DataContract]
    [ProfilePath("Maintenance|Customer|Systems|Programming")]
    public class EventProgrammingList : ResourceList<EventProgramming>
    {
        #region Initialization

        public EventProgrammingList() { }

        public EventProgrammingList(IList<EventProgramming> list) : base (list) { }

        #endregion

        #region Properties

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        #endregion

        /// <summary>
        /// Copies both list keys onto each item unconditionally, so a SystemNo of 0 still
        /// overwrites. For example, with SerialNo 1200 and SystemNo 3, every item ends as 1200/3
        /// whatever it held before. An empty list is left untouched.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (EventProgramming ao in this)
            {
                ao.SerialNo = SerialNo;
                ao.SystemNumber = SystemNo;
            }
        }
    }

}
