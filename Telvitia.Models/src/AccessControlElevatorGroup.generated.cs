namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlElevatorGroup Class.
	/// Models a single AccessControlElevatorGroup record.
	/// </summary>
	[DataContract]
	[Table("AC_ELEVGRP")]
    public class AccessControlElevatorGroup : Resource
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
        /// ElevatorGroupNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ELEVGRPNO")]
        [PrimaryKey(3)]
        [Required]
                public int ElevatorGroupNo { get; set; }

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
	/// AccessControlElevatorGroup List.
	/// </summary>
	[DataContract]
    public class AccessControlElevatorGroupList : ResourceList<AccessControlElevatorGroup>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo is 0 until assigned, and ReparentChildren copies it as is.
		/// </summary>
		public AccessControlElevatorGroupList()
		{
		}
		/// <summary>
		/// SerialNo is not taken from the supplied groups and stays 0; the groups are not
		/// reparented here.
		/// </summary>
		public AccessControlElevatorGroupList(System.Collections.Generic.IList<AccessControlElevatorGroup> list)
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
            // Every group is overwritten whatever serial it already holds; an empty list is left
            // unchanged.
            foreach (AccessControlElevatorGroup item in this)
            {
				// CommsNo and ElevatorGroupNo, the other key parts, are kept. Two groups that
				// share both end up with one full key under this serial.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
