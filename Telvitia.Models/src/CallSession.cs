/*
 * Maps CALLSESSIONS rows, each keyed by CallSessionNo, holding call and session ids, line and
 * receiver numbers, status, caller, extension, queue, type, source and creation time. The list
 * type only wraps a collection and adds no reparenting.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("CALLSESSIONS")]
	public class CallSession : Resource
	{
		/// <summary>
		/// CallSessionNo is the only key column, so every other field, including CallId and
		/// SessionId, can repeat across rows.
		/// </summary>
		[DataMember]
		[PrimaryKey(1)]
		[Column("CALLSESSIONNO")]
		public int CallSessionNo { get; set; }

		[DataMember]
		[Column("CALLID")]
		public int CallId { get; set; }

		[DataMember]
		[Column("SESSIONID")]
		public int SessionId { get; set; }

		[DataMember]
		[Column("FEPNO")]
		public string FepNo { get; set; }

		[DataMember]
		[Column("RECNO")]
		public string ReceiverNo { get; set; }

		[DataMember]
		[Column("LINENO")]
		public int LineNo { get; set; }

		/// <summary>
		/// CallStatus, CallType and CallSource are plain ints here with no enum mapping.
		/// </summary>
		[DataMember]
		[Column("CALLSTATUS")]
		public int CallStatus { get; set; }

		[DataMember]
		[Column("CALLERID")]
		public string CallerId { get; set; }

		[DataMember]
		[Column("EXTENSION")]
		public string Extension { get; set; }

		[DataMember]
		[Column("KEEPALIVE")]
		public bool KeepAlive { get; set; }

		[DataMember]
		[Column("ACDQUEUE")]
		public string AcdQueue { get; set; }

		[DataMember]
		[Column("CALLTYPE")]
		public int CallType { get; set; }

		[DataMember]
		[Column("CALLSOURCE")]
		public int CallSource { get; set; }

		/// <summary>
		/// CallTime is read from the CREATETIME column.
		/// </summary>
		[DataMember]
		[Column("CREATETIME")]
		public DateTime CallTime { get; set; }
	}

	[DataContract]
	public class CallSessionList
			: ResourceList<CallSession>
	{
		public CallSessionList() { }
		public CallSessionList(IList<CallSession> list) 
			: base(list) { }
	}
}
