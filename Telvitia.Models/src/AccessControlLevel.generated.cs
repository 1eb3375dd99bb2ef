namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlLevel Class.
	/// Models a single AccessControlLevel record.
	/// </summary>
	[DataContract]
	[Table("AC_ACCLEVL")]
    public class AccessControlLevel : Resource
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
        /// Description (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        [Required]
                public string Description { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlLevel List.
	/// </summary>
	[DataContract]
    public class AccessControlLevelList : ResourceList<AccessControlLevel>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo is 0 until assigned, and ReparentChildren copies that value as is.
		/// </summary>
		public AccessControlLevelList()
		{
		}
		/// <summary>
		/// SerialNo is not derived from the supplied levels and stays 0; the levels are not
		/// reparented here.
		/// </summary>
		public AccessControlLevelList(System.Collections.Generic.IList<AccessControlLevel> list)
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
            // Every level is overwritten regardless of its current serial; an empty list is left
            // unchanged.
            foreach (AccessControlLevel item in this)
            {
				// Of the two marked key parts, only SerialNo changes. CommsNo, AccessLevel and
				// Description are left as each level has them.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
