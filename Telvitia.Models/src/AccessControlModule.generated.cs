namespace Telvitia.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using Attributes;

	
	/// <summary>
	/// AccessControlModule Class.
	/// Models a single AccessControlModule record.
	/// </summary>
	[DataContract]
	[Table("AC_MODULE")]
    public class AccessControlModule : Resource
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
        /// ModuleNo (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("MODNO")]
        [PrimaryKey(3)]
        [Required]
                public int ModuleNo { get; set; }

        /// <summary>
        /// Description (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
                public string Description { get; set; }

        /// <summary>
        /// ModuleType (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("TYPE")]
                public Nullable<int> ModuleType { get; set; }

        /// <summary>
        /// Setting1 (Type: System.String)
        /// </summary>
        [DataMember]
        [Column("SETTING1")]
        [StringLength(255)]
                public string Setting1 { get; set; }

        /// <summary>
        /// Setting2 (Type: System.Int32)
        /// </summary>
        [DataMember]
        [Column("SETTING2")]
                public Nullable<int> Setting2 { get; set; }

		
	}
}
