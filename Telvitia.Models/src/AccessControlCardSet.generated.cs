namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlCardSet Class.
	/// Models a single AccessControlCardSet record.
	/// </summary>
	[DataContract]
	[Table("AC_CARDSET")]
    public class AccessControlCardSet : Resource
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
        /// CardSetNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("CARDSETNO")]
        [PrimaryKey(3)]
        [Required]
                public int CardSetNo { get; set; }

        /// <summary>
        /// Description (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
                public string Description { get; set; }

        /// <summary>
        /// FormatNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("FMTNO")]
                public Nullable<int> FormatNo { get; set; }

        /// <summary>
        /// Parameters (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("PARAMS")]
        [StringLength(255)]
        [Required]
                public string Parameters { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlCardSet List.
	/// </summary>
	[DataContract]
    public class AccessControlCardSetList : ResourceList<AccessControlCardSet>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo defaults to 0, and ReparentChildren copies whatever value it holds, 0 included.
		/// </summary>
		public AccessControlCardSetList()
		{
		}
		/// <summary>
		/// SerialNo is not derived from the supplied sets. It stays 0 until assigned, and nothing
		/// is reparented here.
		/// </summary>
		public AccessControlCardSetList(System.Collections.Generic.IList<AccessControlCardSet> list)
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
            // Runs once per set with no checks, so a set under a different serial is silently
            // moved to this list's serial.
            foreach (AccessControlCardSet item in this)
            {
				// Only key part 1 changes. CommsNo and CardSetNo keep their values, and FormatNo
				// and Parameters are not touched. Example: with list SerialNo 12, set (40, "C1",
				// 3) becomes (12, "C1", 3), so a set already holding (12, "C1", 3) now shares its
				// key.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
