/*
 * Describes one action step of an alarm. ACTION_HEADER columns hold the action number, command
 * sequence, command type, action text and indents.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("ACTION_HEADER")]
	public class AlarmActionDetails:Resource
	{
		/// <summary>
		/// AlarmNo, ActionTime, Locked and the two nullable sequence fields name no column, but are
		/// serialized with the mapped ones.
		/// </summary>
		[DataMember]
		public int AlarmNo { get; set; }

		[DataMember]
		[Column("ACTIONNO")]
		public int ActionNo { get; set; }

		[DataMember]
		[Column("CMDSEQ")]
		public int Sequence { get; set; }

		[DataMember]
		[Column("COMMAND")]
		public ActionCommandType CommandType { get; set; }

		[DataMember]
		[Column("ACTION")]
		public string Action { get; set; }

		[DataMember]
		[Column("PREINDENT")]
		public int PreIndent { get; set; }

		[DataMember]
		[Column("POSTINDENT")]
		public int PostIndent { get; set; }

		[DataMember]
		public DateTime ActionTime { get; set; }

		[DataMember]
		public Boolean Locked { get; set; }

		/// <summary>
		/// Both sequence fields are nullable, so null means no sequence value was set.
		/// </summary>
		[DataMember]
		public Int32? ContactLogSequence { get; set; }

		[DataMember]
		public Int32? ContactExecSequence { get; set; }
    }
}
