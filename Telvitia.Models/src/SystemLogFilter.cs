/*
 * Holds the criteria for a system log query: a date window, a separate time window with a
 * TimeRange flag, a time zone, and match values for category, qualifier, user and event text.
 * There is one Except flag for each of those five criteria. The remaining members carry ordering,
 * session, entry id and page values. No table or column attributes appear, so the object is
 * carried only as a data member of SystemLog and SystemLogList.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class SystemLogFilter : Resource
    {
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public DateTime TimeFrom { get; set; }

        [DataMember]
        public DateTime TimeTo { get; set; }

        [DataMember]
        public bool TimeRange { get; set; }

        [DataMember]
        public string TimeZone { get; set; }

        [DataMember]
        public Category LogCategory { get; set; }

        /// <summary>
        /// Non-nullable, unlike SystemLog.Qualifier, so a filter sent without a qualifier arrives
        /// as 0.
        /// </summary>
        [DataMember]
        public int Qualifier { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string Event { get; set; }

        [DataMember]
        public bool ExceptTime { get; set; }

        [DataMember]
        public bool ExceptCategory { get; set; }

        [DataMember]
        public bool ExceptQualifier { get; set; }

        [DataMember]
        public bool ExceptUser { get; set; }

        [DataMember]
        public bool ExceptEvent { get; set; }

        [DataMember]
        public bool Reverse { get; set; }

        [DataMember]
        public int SessionId { get; set; }

        [DataMember]
        public int SystemLogId { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        [DataMember]
        public int Pages { get; set; }
    }
}
