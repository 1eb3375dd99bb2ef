namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlElevatorAccessGroup Class.
	/// Models a single AccessControlElevatorAccessGroup record.
	/// </summary>
	[DataContract]
	[Table("AC_ELEVACCGRP")]
    public class AccessControlElevatorAccessGroup : Resource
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
        /// ElevatorAccessGroupNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ELEVACCGRPNO")]
        [PrimaryKey(3)]
        [Required]
                public int ElevatorAccessGroupNo { get; set; }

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
	/// AccessControlElevatorAccessGroup List.
	/// </summary>
	[DataContract]
    public class AccessControlElevatorAccessGroupList : ResourceList<AccessControlElevatorAccessGroup>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo is 0 until assigned, and ReparentChildren will copy that 0 onto every group.
		/// </summary>
		public AccessControlElevatorAccessGroupList()
		{
		}
		/// <summary>
		/// The supplied groups keep their own SerialNo values until ReparentChildren runs. This
		/// list's SerialNo is still 0 here.
		/// </summary>
		public AccessControlElevatorAccessGroupList(System.Collections.Generic.IList<AccessControlElevatorAccessGroup> list)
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
            // No entry is skipped or validated; an empty list is left unchanged.
            foreach (AccessControlElevatorAccessGroup item in this)
            {
				// Key parts CommsNo and ElevatorAccessGroupNo stay as each group has them, so
				// groups that match on both collide once this serial is applied. Description is
				// unchanged.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
