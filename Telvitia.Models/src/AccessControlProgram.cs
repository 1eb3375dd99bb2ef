using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single program (AC_PROGRAM) record.
	/// This class is marked up in a way that maps (by convention) to the AC_PROGRAM database table.
	/// </summary>
	[DataContract]
	[Table("AC_PROGRAM")]
	public class AccessControlProgram : Resource
	{
		/// <summary>
		/// Key order is SERIALNO, COMMSNO, SEQ, so one controller can hold several programs told
		/// apart by SEQ.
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
		[Column("SEQ")]
		[PrimaryKey(3)]
		[Required]
		public int ProgramSeqNo { get; set; }

		/// <summary>
		/// PROG1, PROG2 and COMMENT are each capped at 512 characters by StringLength.
		/// </summary>
		[DataMember]
		[Column("PROG1")]
		[StringLength(512)]
		public string Program1 { get; set; }

		[DataMember]
		[Column("PROG2")]
		[StringLength(512)]
		public string Program2 { get; set; }

		[DataMember]
		[Column("COMMENT")]
		[StringLength(512)]
		public string Comment { get; set; }
	}
}
