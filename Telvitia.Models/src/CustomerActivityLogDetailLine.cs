/*
 * Holds one descriptive line of a log detail: a description, display text and an optional
 * timestamp. It carries no table mapping.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	public class CustomerActivityLogDetailLine
	{
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Display { get; set; }

        [DataMember]
        public DateTime? DateTime { get; set; }
	}
}
