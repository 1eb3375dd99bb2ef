/*
 * Serializable message with a message type string, an address, an options string and a camera
 * number.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models

{
	[DataContract]
	public class DeviceStatusMessage
	{
		[DataMember]
		public String Messagetype { get; set; }

		[DataMember]
		public String Address { get; set; }

		[DataMember]
		public String Options { get; set; }

		[DataMember]
		public Int32 Camera { get; set; }
	}
}
