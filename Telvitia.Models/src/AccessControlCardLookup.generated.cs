namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlCardLookup Class.
	/// Models a single AccessControlCardLookup record.
	/// </summary>
	[DataContract]
	[Table("AC_CARDLOOKUP")]
    public class AccessControlCardLookup : Resource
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
        /// CardHexNo (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("CARDHEXNO")]
        [PrimaryKey(2)]
        [StringLength(64)]
        [Required]
                public string CardHexNo { get; set; }

        /// <summary>
        /// ContactListSeq (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("LISTSEQ")]
        [Required]
                public int ContactListSeq { get; set; }

        /// <summary>
        /// LastAccessDtTm (Type: System.DateTime)
        /// </summary>
        [DataMember]
        [Column("ACDATE")]
                public DateTime LastAccessDtTm { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlCardLookup List.
	/// </summary>
	[DataContract]
    public class AccessControlCardLookupList : ResourceList<AccessControlCardLookup>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo starts at 0, and it is the only value ReparentChildren passes down, so assign
		/// it before reparenting.
		/// </summary>
		public AccessControlCardLookupList()
		{
		}
		/// <summary>
		/// SerialNo stays 0 until it is assigned, and the entries are not reparented in this
		/// constructor.
		/// </summary>
		public AccessControlCardLookupList(System.Collections.Generic.IList<AccessControlCardLookup> list)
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
            // Covers every entry, including those whose SerialNo already matches; an empty list is
            // left unchanged.
            foreach (AccessControlCardLookup item in this)
            {
				// The key is SerialNo plus CardHexNo, with no CommsNo. After this line, entries
				// differ only by CardHexNo, and two with the same CardHexNo share a key.
				// ContactListSeq and LastAccessDtTm are left untouched.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
