namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlFormat Class.
	/// Models a single AccessControlFormat record.
	/// </summary>
	[DataContract]
	[Table("AC_FORMAT")]
    public class AccessControlFormat : Resource
	{
	     /// <summary>
        /// FormatNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("FMTNO")]
        [PrimaryKey(1)]
        [Required]
                public int FormatNo { get; set; }

        /// <summary>
        /// Description (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
                public string Description { get; set; }

        /// <summary>
        /// FileName (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("FILENAME")]
        [StringLength(255)]
                public string FileName { get; set; }

        /// <summary>
        /// ReverseCommandSequenceNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("CMDSEQ")]
                public Nullable<int> ReverseCommandSequenceNo { get; set; }

		
	}
	
	#region Lists
	
	
	/// <summary>
	/// AccessControlFormat List.
	/// </summary>
	[DataContract]
    public class AccessControlFormatList : ResourceList<AccessControlFormat>
	{
		#region Constructors
		
		/// <summary>
		/// This list has no SerialNo and no ReparentChildren override, because a format is keyed by
		/// FormatNo alone.
		/// </summary>
		public AccessControlFormatList()
		{
		}
		/// <summary>
		/// Each format keeps the FormatNo it arrives with, since no parent value is pushed onto the
		/// entries.
		/// </summary>
		public AccessControlFormatList(System.Collections.Generic.IList<AccessControlFormat> list)
            : base(list)
		{
		}
		#endregion
	}
	#endregion
}
