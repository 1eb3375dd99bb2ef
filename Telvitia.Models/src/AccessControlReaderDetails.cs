using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single reader's group details (AC_READER_D) record.
	/// This class is marked up in a way that maps (by convention) to the AC_READER_D database table.
	/// </summary>
	[DataContract]
	[Table("AC_READER_D")]
	public class AccessControlReaderDetails : Resource
	{
		/// <summary>
		/// Key is SERIALNO, COMMSNO, RDRNO, SEQ, so one reader can have several group rows told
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
		[Column("RDRNO")]
		[PrimaryKey(3)]
		[Required]
		public int ReaderNo { get; set; }

		[DataMember]
		[Column("SEQ")]
		[PrimaryKey(4)]
		[Required]
		public int DetailSeqNo { get; set; }

		/// <summary>
		/// Not part of the key, so the same reader group may appear under more than one SEQ.
		/// </summary>
		[DataMember]
		[Column("RDRGRP")]
		[Required]
		public int ReaderGroupNo { get; set; }
	}
}
