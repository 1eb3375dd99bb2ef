/*
 * Holds the values for a comment on a customer activity log entry: serial number, log sequence,
 * comment text, hidden flag, receiver line, transmitter, and event and log dates.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class CustomerActivityCommentParams
	{
		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
		public int LogSequence { get; set; }

		[DataMember]
		public string Comment { get; set; }

		[DataMember]
		public bool Hidden { get; set; }

		[DataMember]
		public string ReceiverLineDesignation { get; set; }

		[DataMember]
		public string TransmitterId { get; set; }

		[DataMember]
		public DateTime EventDate { get; set; }

		[DataMember]
		public DateTime LogDate { get; set; }

	}
}
