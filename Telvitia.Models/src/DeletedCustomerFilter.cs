/*
 * Serializable filter for deleted customers, holding a DateFrom/DateTo range and an optional
 * customer id string.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DeletedCustomerFilter
    {
        [DataMember]
        public DateTime DateFrom { get; set; }
        [DataMember]
        public DateTime DateTo { get; set; }
        [DataMember]
        public string CustomerId { get; set; }
    }
}
