/*
 * Maps BROKERSESSION rows describing a user session with its extension, agent availability and
 * state, and workstation identifier, plus a plain list wrapper with no reparenting.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("BROKERSESSION")]
    public class BrokerSession : Resource
    {
		/// <summary>
		/// No property in this class has a PrimaryKey attribute, unlike most mapped tables here.
		/// </summary>
		[DataMember]
		[Column("SessionID")]
		public int SessionId { get; set; }

		[DataMember]
		[Column("UserIdent")]
		public string UserIdent { get; set; }

		[DataMember]
		[Column("UsrName")]
		public string UserName { get; set; }

		[DataMember]
		[Column("Extension")]
		public string Extension { get; set; }

		/// <summary>
		/// AgentAvail and AgentState are stored as raw ints with no enum type.
		/// </summary>
		[DataMember]
		[Column("AgentAvail")]
		public int AgentAvail { get; set; }

		[DataMember]
		[Column("AgentState")]
		public int AgentState { get; set; }

		[DataMember]
		[Column("WSIdent")]
		public string WSIdent { get; set; }
    }

	[DataContract]
	public class BrokerSessionList
		: ResourceList<BrokerSession>
	{
		public BrokerSessionList() { }
		public BrokerSessionList(IList<BrokerSession> list)
			: base(list) { }
	}
}
