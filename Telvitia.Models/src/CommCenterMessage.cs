using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
	/// <summary>
	/// Chat conversation with a caller; the JSON names are camelCase, set through JsonProperty.
	/// </summary>
	[DataContract]
	public class CommCenterMessage
	{
		[JsonProperty("address")]
		[DataMember]
		public string Address { get; set; }

		/// <summary>
		/// Says whether Messages holds the full chat history rather than only part of it.
		/// </summary>
		[JsonProperty("completeChatHistory")]
		[DataMember]
		public bool CompleteChatHistory { get; set; }

		[JsonProperty("contactName")]
		[DataMember]
		public string ContactName { get; set; }

		/// <summary>
		/// Kept as a string and not as an int.
		/// </summary>
		[JsonProperty("customerContactId")]
		[DataMember]
		public string CustomerContactId { get; set; }

		[JsonProperty("customerName")]
		[DataMember]
		public string CustomerName { get; set; }

		[JsonProperty("eventNo")]
		[DataMember]
		public int EventNo { get; set; }

		[JsonProperty("alarmNo")]
		[DataMember]
		public int AlarmNo { get; set; }

		/// <summary>
		/// Ordering of the messages is not enforced by this class.
		/// </summary>
		[JsonProperty("messages")]
		[DataMember]
		public List<CommCenterMessageDetail> Messages { get; set; }
	}

	/// <summary>
	/// A single chat message within a conversation.
	/// </summary>
	[DataContract]
	public class CommCenterMessageDetail
	{
		/// <summary>
		/// True if the message was sent as an inbound text to the dispatch center.
		/// </summary>
		[JsonProperty("isInbound")]
		[DataMember]
		public bool IsInbound { get; set; }

		/// <summary>
		/// The text that was inbound or outbound.
		/// </summary>
		[JsonProperty("message")]
		[DataMember]
		public string Message { get; set; }

		/// <summary>
		/// When the inbound or outbound message was texted.
		/// </summary>
		[JsonProperty("messageTime")]
		[DataMember]
		public DateTime MessageTime { get; set; }

		/// <summary>
		/// Is this a system generated message.
		/// </summary>
		[JsonProperty("systemMessage")]
		[DataMember]
		public bool IsSystemMessage { get; set; }
	}
}
