/*
 * Holds four string values for a device: its options, the device server, a user id and AppServer.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	public class DeviceStatus
	{
		[DataMember]
		public String DeviceOptions { get; set; }

		[DataMember]
		public String DeviceServer { get; set; }

		[DataMember]
		public String UserId { get; set; }

		[DataMember]
		public String AppServer { get; set; }
	}
}
