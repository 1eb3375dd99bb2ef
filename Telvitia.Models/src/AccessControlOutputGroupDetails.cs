using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single output group detail (AC_OUTGRPS_D) record.
	/// This class is marked up in a way that maps (by convention) to the AC_OUTGRPS_D database table.
	/// </summary>
	[DataContract]
	[Table("AC_OUTGRPS_D")]
	public class AccessControlOutputGroupDetails : Resource
	{
		/// <summary>
		/// Key order is SERIALNO, COMMSNO, OUTID, SEQ; the first three match the parent output
		/// group's key, and SEQ tells its detail rows apart.
		/// </summary>
		[DataMember]
		[Column("SERIALNO")]
		[PrimaryKey(1)]
		[Required]
		public int SerialNo { get; set; }

		[DataMember]
		[Column("COMMSNO")]
		[PrimaryKey(2)]
		[StringLength(4)]
		[Required]
		public string CommsNo { get; set; }

		[DataMember]
		[Column("OUTID")]
		[PrimaryKey(3)]
		[Required]
		public int OutputGroupId { get; set; }

		/// <summary>
		/// Two details of the same output group must not share a SEQ value, because it is the last
		/// part of the key.
		/// </summary>
		[DataMember]
		[Column("SEQ")]
		[PrimaryKey(4)]
		[Required]
		public int DetailSeqNo { get; set; }

		[DataMember]
		[Column("MODNO")]
		[Required]
		public int ModuleNo { get; set; }

		[DataMember]
		[Column("FUNCCODE")]
		[Required]
		public int FunctionCode { get; set; }

		[DataMember]
		[Column("STATE")]
		[Required]
		public int ModuleState { get; set; }
	}
}
