/*
 * Bundles a receiver line prefix, a transmitter id and a date range into one serialized parameter
 * object. Nothing here checks that DateFrom comes before DateTo.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class CustomerActivityMoveParams
	{
        [DataMember]
        public string ReceiverLinePrefix { get; set; }
        [DataMember]
        public string TransmitterId { get; set; }
        [DataMember]
        public DateTime DateFrom { get; set; }
        [DataMember]
        public DateTime DateTo { get; set; }
	}
}
