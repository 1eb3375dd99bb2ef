namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlElevatorGroupDetails Class.
	/// Models a single AccessControlElevatorGroupDetails record.
	/// </summary>
	[DataContract]
	[Table("AC_ELEVGRP_D")]
    public class AccessControlElevatorGroupDetails : Resource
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
        /// Sequence (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("SEQ")]
        [PrimaryKey(4)]
        [Required]
                public int Sequence { get; set; }

        /// <summary>
        /// Description (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
                public string Description { get; set; }

        /// <summary>
        /// ElevatorAccessGroupNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("ELEVACCGRP")]
        [Required]
                public int ElevatorAccessGroupNo { get; set; }

        /// <summary>
        /// ModuleNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("MODNO")]
        [Required]
                public int ModuleNo { get; set; }

        /// <summary>
        /// RelayNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("RELAY")]
        [Required]
                public int RelayNo { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlElevatorGroupDetails List.
	/// </summary>
	[DataContract]
    public class AccessControlElevatorGroupDetailsList : ResourceList<AccessControlElevatorGroupDetails>
	{
		#region Constructors
		
		/// <summary>
		/// SerialNo is 0 until assigned, and ReparentChildren stamps that value onto every detail.
		/// </summary>
		public AccessControlElevatorGroupDetailsList()
		{
		}
		/// <summary>
		/// The details keep their own SerialNo until ReparentChildren runs, because this list's
		/// SerialNo is not filled in here.
		/// </summary>
		public AccessControlElevatorGroupDetailsList(System.Collections.Generic.IList<AccessControlElevatorGroupDetails> list)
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
            foreach (AccessControlElevatorGroupDetails item in this)
            {
				// Only part 1 of the four-part key changes. CommsNo, ElevatorGroupNo and Sequence
				// keep their values, as do ElevatorAccessGroupNo, ModuleNo and RelayNo. Example:
				// with list SerialNo 7, detail (3, "B2", 1, 4) becomes (7, "B2", 1, 4). One list
				// may therefore hold details for several elevator groups.
				item.SerialNo = this.SerialNo;
				
            }
        }
        #endregion
	}
	#endregion
}
