namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlHolidayGroup Class.
	/// Models a single AccessControlHolidayGroup record.
	/// </summary>
	[DataContract]
	[Table("AC_HOLGRP")]
    public class AccessControlHolidayGroup : Resource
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
        /// Description (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
                public string Description { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlHolidayGroup List.
	/// </summary>
	[DataContract]
    public class AccessControlHolidayGroupList : ResourceList<AccessControlHolidayGroup>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo is 0 until assigned, and ReparentChildren copies it as is.
		/// </summary>
		public AccessControlHolidayGroupList()
		{
		}
		/// <summary>
		/// SerialNo is not read from the supplied groups and stays 0; nothing is reparented here.
		/// </summary>
		public AccessControlHolidayGroupList(System.Collections.Generic.IList<AccessControlHolidayGroup> list)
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
            // Every group is rewritten with no check of its current serial; an empty list is left
            // unchanged.
            foreach (AccessControlHolidayGroup item in this)
            {
				// The key is SerialNo plus HolidayGroupNo. Groups sharing a HolidayGroupNo collide
				// under one serial once this runs, and Description is unchanged.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
