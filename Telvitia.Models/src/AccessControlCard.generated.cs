namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlCard Class.
	/// Models a single AccessControlCard record.
	/// </summary>
	[DataContract]
	[Table("AC_CARDS")]
    public class AccessControlCard : Resource
	{
	     /// <summary>
        /// SerialNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        [Required]
                public int SerialNo { get; set; }

        /// <summary>
        /// CommsNo (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("COMMSNO")]
        [PrimaryKey(2)]
        [StringLength(4)]
        [Required]
                public string CommsNo { get; set; }

        /// <summary>
        /// CardNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("CARDNO")]
        [PrimaryKey(3)]
        [Required]
                public int CardNo { get; set; }

        /// <summary>
        /// InUse (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("INUSE")]
                public Nullable<int> InUse { get; set; }

        /// <summary>
        /// ContactListSeq (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("LISTSEQ")]
                public Nullable<int> ContactListSeq { get; set; }

        /// <summary>
        /// CardSetNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("CARDSETNO")]
                public Nullable<int> CardSetNo { get; set; }

        /// <summary>
        /// CardId (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("CARDID")]
        [StringLength(64)]
        [Required]
                public string CardId { get; set; }

        /// <summary>
        /// ExtendedAccess (Type: System.Boolean)
        /// </summary>
        [DataMember]
        [Column("EXTACC")]
                public Nullable<bool> ExtendedAccess { get; set; }

        /// <summary>
        /// EscortCardNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ESCORTNO")]
                public Nullable<int> EscortCardNo { get; set; }

        /// <summary>
        /// AccessType (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ACCESSTYPE")]
        [Required]
                public int AccessType { get; set; }

        /// <summary>
        /// Pin (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("PIN")]
        [StringLength(8)]
                public string Pin { get; set; }

        /// <summary>
        /// PassbackExempt (Type: System.Boolean)
        /// </summary>
        [DataMember]
        [Column("PASSBACKEXEMPT")]
                public Nullable<bool> PassbackExempt { get; set; }

        /// <summary>
        /// PinCommands (Type: System.Boolean)
        /// </summary>
        [DataMember]
        [Column("PINCMDS")]
                public Nullable<bool> PinCommands { get; set; }

        /// <summary>
        /// ReuseTime (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("REUSETIME")]
                public Nullable<int> ReuseTime { get; set; }

        /// <summary>
        /// AccessLevels (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("ACCLEVELS")]
        [StringLength(64)]
                public string AccessLevels { get; set; }

        /// <summary>
        /// ElevatorInScheduleAccessGroup (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ELEVINSCHDGRP")]
                public Nullable<int> ElevatorInScheduleAccessGroup { get; set; }

        /// <summary>
        /// ElevatorOutScheduleAccessGroup (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ELEVOUTSCHDGRP")]
                public Nullable<int> ElevatorOutScheduleAccessGroup { get; set; }

        /// <summary>
        /// OutOfSync (Type: System.Boolean)
        /// </summary>
        [DataMember]
        [Column("OUTOFSYNC")]
                public Nullable<bool> OutOfSync { get; set; }

        /// <summary>
        /// PreviousInUse (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("PREVINUSE")]
                public Nullable<int> PreviousInUse { get; set; }

        /// <summary>
        /// LastAccessDtTm (Type: System.DateTime)
        /// </summary>
        [DataMember]
        [Column("EVDATE")]
                public DateTime LastAccessDtTm { get; set; }

        /// <summary>
        /// LastAccessReaderNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("RDRNO")]
                public Nullable<int> LastAccessReaderNo { get; set; }

        /// <summary>
        /// CurrentSector (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("SECTOR")]
        [StringLength(5)]
                public string CurrentSector { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlCard List.
	/// </summary>
	[DataContract]
    public class AccessControlCardList : ResourceList<AccessControlCard>
	{
		#region Constructors
		
		/// <summary>
		/// Leaves SerialNo at 0, so calling ReparentChildren before SerialNo is assigned writes 0
		/// into every card.
		/// </summary>
		public AccessControlCardList()
		{
		}
		/// <summary>
		/// The cards are taken as they are. SerialNo is not read from them and stays 0, so set it
		/// and call ReparentChildren before relying on the cards' keys.
		/// </summary>
		public AccessControlCardList(System.Collections.Generic.IList<AccessControlCard> list)
            : base(list)
		{
		}
		#endregion
		
		
		#region Properties
        /// <summary>
        /// Parent Attribute to all children.
        /// </summary>
	    [DataMember]
        public int SerialNo { get; set; }
        
        #endregion	
        
        #region Overrides
        // -------------------------------------------------------------------
        // Some lists require parent attributes, and we wouldn't want to depend
        // upon them being set when deserializing, so we re-set them
        // at this point.
        // -------------------------------------------------------------------
        public override void ReparentChildren()
        {
            // An empty list changes nothing. A card's existing SerialNo is never checked, so a
            // card carrying another serial is moved under this list's serial rather than rejected.
            // The list's own SerialNo is a data member, so it travels with the list even when the
            // cards' values are lost.
            foreach (AccessControlCard item in this)
            {
				// Only key part 1 is overwritten. CommsNo and CardNo keep each card's values, so
				// two cards that share both end up with the same full key. Example: with list
				// SerialNo 1001, cards (0, "A1", 5) and (2002, "A1", 5) both become (1001, "A1",
				// 5).
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
