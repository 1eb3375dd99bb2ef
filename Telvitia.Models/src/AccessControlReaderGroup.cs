using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single reader group (AC_READERGRP) record.
	/// This class is marked up in a way that maps (by convention) to the AC_READERGRP database table.
	/// </summary>
	[DataContract]
	[Table("AC_READERGRP")]
	public class AccessControlReaderGroup : Resource
	{
		/// <summary>
		/// Composite key in the order SERIALNO, COMMSNO, RDRGRP; RDRGRP is the value held by reader
		/// detail rows.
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
		[Column("RDRGRP")]
		[PrimaryKey(3)]
		[Required]
		public int ReaderGroupNo { get; set; }

		[DataMember]
		[Column("DESCR")]
		[StringLength(35)]
		public string Description { get; set; }
	}
}
