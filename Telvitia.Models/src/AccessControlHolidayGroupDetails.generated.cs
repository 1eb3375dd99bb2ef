namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlHolidayGroupDetails Class.
	/// Models a single AccessControlHolidayGroupDetails record.
	/// </summary>
	[DataContract]
	[Table("AC_HOLGRP_D")]
    public class AccessControlHolidayGroupDetails : Resource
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
        /// HolidayGroupNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("HOLGRP")]
        [PrimaryKey(2)]
        [Required]
                public int HolidayGroupNo { get; set; }

        /// <summary>
        /// DetailSeqNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("SEQ")]
        [PrimaryKey(3)]
        [Required]
                public int DetailSeqNo { get; set; }

        /// <summary>
        /// Month (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("MONTH")]
        [Required]
                public int Month { get; set; }

        /// <summary>
        /// Day (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("DAY")]
        [Required]
                public int Day { get; set; }

        /// <summary>
        /// Year (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("Year")]
                public Nullable<int> Year { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlHolidayGroupDetails List.
	/// </summary>
	[DataContract]
    public class AccessControlHolidayGroupDetailsList : ResourceList<AccessControlHolidayGroupDetails>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo is 0 until assigned, and ReparentChildren copies it onto every detail.
		/// </summary>
		public AccessControlHolidayGroupDetailsList()
		{
		}
		/// <summary>
		/// The details keep their own SerialNo because this list's SerialNo is not set here.
		/// </summary>
		public AccessControlHolidayGroupDetailsList(System.Collections.Generic.IList<AccessControlHolidayGroupDetails> list)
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
            // No detail is skipped or validated; an empty list is left unchanged.
            foreach (AccessControlHolidayGroupDetails item in this)
            {
				// HolidayGroupNo and DetailSeqNo are not rewritten, so one list can hold details
				// of several holiday groups under one serial. Month, Day and Year are kept, and
				// Year may be null.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
