namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlLevelDetails Class.
	/// Models a single AccessControlLevelDetails record.
	/// </summary>
	[DataContract]
	[Table("AC_ACCLEVL_D")]
    public class AccessControlLevelDetails : Resource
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
        /// AccessLevel (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ACCLEVL")]
        [Required]
                public int AccessLevel { get; set; }

        /// <summary>
        /// ReaderGroup (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("RDRGRP")]
        [Required]
                public int ReaderGroup { get; set; }

        /// <summary>
        /// Schedule (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("SCHEDNO")]
        [StringLength(4)]
        [Required]
                public string Schedule { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlLevelDetails List.
	/// </summary>
	[DataContract]
    public class AccessControlLevelDetailsList : ResourceList<AccessControlLevelDetails>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo is 0 until assigned, and ReparentChildren writes that value into every detail.
		/// </summary>
		public AccessControlLevelDetailsList()
		{
		}
		/// <summary>
		/// The details keep their own SerialNo because this list's SerialNo is not filled in here.
		/// </summary>
		public AccessControlLevelDetailsList(System.Collections.Generic.IList<AccessControlLevelDetails> list)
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
            // No detail is checked before being rewritten; an empty list is left unchanged.
            foreach (AccessControlLevelDetails item in this)
            {
				// Only SerialNo is replaced. CommsNo, the other marked key part, is kept, as are
				// AccessLevel, ReaderGroup and Schedule. Example: with list SerialNo 5, detail (9,
				// "D1") becomes (5, "D1").
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
