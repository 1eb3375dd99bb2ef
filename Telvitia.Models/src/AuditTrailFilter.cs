/*
 * Serializable criteria for picking audit trail rows. These cover event and review date ranges,
 * user and reviewer ids, lists of contact types, review codes and sources, a contact id range and
 * a time zone name. It carries no table or column attributes.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class AuditTrailFilter : Resource
    {
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// The list properties have no initializer, so each stays null until a caller or
        /// deserializer sets it.
        /// </summary>
        [DataMember]
        public List<int> ContactTypes { get; set; }

        [DataMember]
        public bool FilterByReviewDate { get; set; }

        [DataMember]
        public DateTime ReviewDateFrom { get; set; }

        [DataMember]
        public DateTime ReviewDateTo { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string ReviewId { get; set; }

        [DataMember]
        public List<int> ReviewCodes { get; set; }

        [DataMember]
        public List<int> Sources { get; set; }

        [DataMember]
        public string ContactIdFrom { get; set; }

        [DataMember]
        public string ContactIdTo { get; set; }

        [DataMember]
        public string TimeZone { get; set; }
    }
}
