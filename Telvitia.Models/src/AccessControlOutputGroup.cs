using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single output group (AC_OUTGRPS) record.
	/// This class is marked up in a way that maps (by convention) to the AC_OUTGRPS database table.
	/// </summary>
	[DataContract]
	[Table("AC_OUTGRPS")]
	public class AccessControlOutputGroup : Resource
	{
		/// <summary>
		/// SERIALNO, COMMSNO and OUTID form a composite key in that order; all three must be set
		/// before a record can be identified.
		/// </summary>
		[DataMember]
		[Column("SERIALNO")]
		[PrimaryKey(1)]
		[Required]
		public int SerialNo { get; set; }

		/// <summary>
		/// At most four characters, matching the width of the COMMSNO column.
		/// </summary>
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

		[DataMember]
		[Column("DESCR")]
		[StringLength(35)]
		public string Description { get; set; }
	}
}
