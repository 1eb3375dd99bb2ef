/*
 * Bundles customer details for an alarm: contact id, date-time picture, time zone and type
 * descriptions, status, address, account type and threat level. It carries no column tags.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmCustomerInfo
    {
        [DataMember()]
        public string ContId { get; set; }

        /// <summary>
        /// A public field, not a property. DataMember still includes it in serialization.
        /// </summary>
        [DataMember()]
        public string DateTimePicture;

        [DataMember()]
        public string TimeZoneDescription { get; set; }

        [DataMember()]
        public CustomerStatus CustomerStatus { get; set; }

        [DataMember()]
        public Address Address { get; set; }

        [DataMember()]
        public string CustomerTypeDescription { get; set; }

        [DataMember()]
        public CustomerAccountType AccountType { get; set; }

        [DataMember()]
        public int ThreatLevel { get; set; }
    }
}
