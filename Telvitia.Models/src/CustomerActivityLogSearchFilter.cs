/*
 * Carries the criteria for one customer activity log search. These cover the customer SerialNo,
 * date and time bounds in local and UTC form, lists of log types, object types, codes and
 * categories, single-value filters such as transmitter, area, zone, sensor and user, and paging
 * values. It derives from Resource but names no table or column. Unset members keep their
 * defaults: null for strings and lists, false for flags, zero for numbers and DateTime.MinValue
 * for dates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CustomerActivityLogSearchFilter : Resource
    {
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Date and time bounds are separate DateTime values, and each has a Utc-prefixed twin.
        /// TimeZone is a plain string, and nothing here converts one form into the other.
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public DateTime TimeFrom { get; set; }

        [DataMember]
        public DateTime TimeTo { get; set; }

        [DataMember]
        public DateTime UtcDateFrom { get; set; }

        [DataMember]
        public DateTime UtcDateTo { get; set; }

        [DataMember]
        public DateTime UtcTimeFrom { get; set; }

        [DataMember]
        public DateTime UtcTimeTo { get; set; }

        [DataMember]
        public bool IncludeTimeRange { get; set; }

        [DataMember]
        public string TimeZone { get; set; }

        /// <summary>
        /// These lists start as null, not empty, unless the caller assigns them.
        /// </summary>
        [DataMember]
        public List<string> LogTypes { get; set; }

        [DataMember]
        public List<string> RelatedObjectTypes { get; set; }

        [DataMember]
        public List<string> StandardCodes { get; set; }

        [DataMember]
        public List<string> EventCategories { get; set; }

        [DataMember]
        public string TransmitterNumber { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string Zone { get; set; }

        [DataMember]
        public string Sensor { get; set; }

        [DataMember]
        public string Device { get; set; }

        [DataMember]
        public string Sector { get; set; }

        [DataMember]
        public string UserNumber { get; set; }

        [DataMember]
        public bool Policed { get; set; }

        [DataMember]
        public string EventSource { get; set; }

        [DataMember]
        public string PointId { get; set; }

        [DataMember]
        public bool IncludeFalseAlarms { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public int SessionId { get; set; }

        [DataMember]
        public string FalseAlarmCode { get; set; }

        [DataMember]
        public string EventCode { get; set; }

        /// <summary>
        /// OriginalStandardCodes is a single string, while StandardCodes above is a list.
        /// </summary>
        [DataMember]
        public string OriginalStandardCodes { get; set; }

        [DataMember]
        public bool InvertSearch { get; set; }

        [DataMember]
        public bool ReverseOrder { get; set; }

        [DataMember]
        public string TxId { get; set; }

        [DataMember]
        public string RLDES { get; set; }

        [DataMember]
        public string Locale { get; set; }

        [DataMember]
        public int CountryId { get; set; }

        [DataMember]
        public int Format { get; set; }

        /// <summary>
        /// SearchId, LastSequence, Pages, PageCount and ReturnAllRows group the paging-related
        /// values of the search.
        /// </summary>
        [DataMember]
        public int SearchId { get; set; }

        [DataMember]
        public int LastSequence { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        [DataMember]
        public int EventNo { get; set; }

        [DataMember]
        public bool ReturnAllRows { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        /// <summary>
        /// AllowedLogTypes holds full CustomerActivityLogType objects, whereas LogTypes holds plain
        /// strings.
        /// </summary>
        [DataMember]
        public List<CustomerActivityLogType> AllowedLogTypes { get; set; }

        [DataMember]
        public int LogSequence { get; set; }
    }
}
