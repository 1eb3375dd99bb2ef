/*
 * Describes one access-control reader as a row of the AC_READER table, with each property naming
 * its column and the PrimaryKey order making the key SerialNo, then CommsNo, then ReaderNo.
 * AccessControlReaderList.ReparentChildren overwrites SerialNo, so a reader placed in such a list
 * takes that list's serial number. Required columns are plain ints or strings; optional settings
 * are nullable, and null means no value is held.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single reader (AC_READER) record.
	/// This class is marked up in a way that maps (by convention) to the AC_READER database table.
	/// </summary>
	[DataContract]
	[Table("AC_READER")]
	public class AccessControlReader : Resource
	{
		[DataMember]
		[Column("SERIALNO")]
		[PrimaryKey(1)]
		[Required]
		public int SerialNo { get; set; }

		/// <summary>
		/// Second key part; StringLength caps it at 4 characters, so a 5-character value fails
		/// validation.
		/// </summary>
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
		[Column("DESCR")]
		[StringLength(35)]
		public string Description { get; set; }

		/// <summary>
		/// ModuleNo and PortNo are required but are not key parts, so they do not identify the
		/// reader.
		/// </summary>
		[DataMember]
		[Column("MODNO")]
		[Required]
		public int ModuleNo { get; set; }

		[DataMember]
		[Column("PORTNO")]
		[Required]
		public int PortNo { get; set; }

		[DataMember]
		[Column("ACCMETH")]
		public int? AccessMethod { get; set; }

		/// <summary>
		/// Held as text capped at 4 characters, the same limit as CommsNo, not as a number.
		/// </summary>
		[DataMember]
		[Column("SCHEDNO")]
		[StringLength(4)]
		public string ScheduleNo { get; set; }

		[DataMember]
		[Column("PINCMDS")]
		public bool? PinCommands { get; set; }

		[DataMember]
		[Column("CARDRDRTYPE")]
		public int? CardReaderType { get; set; }

		[DataMember]
		[Column("APBTYPE")]
		public int? AntiPassbackType { get; set; }

		[DataMember]
		[Column("APBTIMEOUT")]
		public int? AntiPassbackTimeout { get; set; }

		[DataMember]
		[Column("APBACTION")]
		public int? AntiPassbackAction { get; set; }

		/// <summary>
		/// EntrySector and ExitSector are each capped at 5 characters; null leaves them unset.
		/// </summary>
		[DataMember]
		[Column("ENTRYSECTOR")]
		[StringLength(5)]
		public string EntrySector { get; set; }

		[DataMember]
		[Column("EXITSECTOR")]
		[StringLength(5)]
		public string ExitSector { get; set; }

		[DataMember]
		[Column("HOSTAUTH")]
		public bool? HostAuthorized { get; set; }

		[DataMember]
		[Column("ELEVTYPE")]
		public int? ElevatorOutputType { get; set; }

		[DataMember]
		[Column("ELEVTIMEOUT")]
		public int? ElevatorTimeout { get; set; }

		[DataMember]
		[Column("ELEVOFFSTATE")]
		public int? ElevatorNormalState { get; set; }

		[DataMember]
		[Column("ELEVPOLLDELAY")]
		public int? ElevatorPollDelay { get; set; }

		[DataMember]
		[Column("ELEVGRPNO")]
		public int? ElevatorGroupNo { get; set; }

		[DataMember]
		[Column("PINSIZE")]
		public int? PinSize { get; set; }

		[DataMember]
		[Column("ENDKEY")]
		public int? EndKey { get; set; }

		[DataMember]
		[Column("CLRKEY")]
		public int? ClearKey { get; set; }

		[DataMember]
		[Column("TRYTIMEOUT")]
		public int? TryTimeout { get; set; }

		[DataMember]
		[Column("TRYLIMIT")]
		public int? TryLimit { get; set; }

		[DataMember]
		[Column("LOCKOUTTIME")]
		public int? LockoutTime { get; set; }

		[DataMember]
		[Column("KEYPADTYPE")]
		public int? KeypadType { get; set; }
	}
}
