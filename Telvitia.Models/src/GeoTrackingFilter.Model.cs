/*
 * Describes which location, signal and alarm records to fetch for one serial number, transmitter
 * and receiver line. A GeoTrackingFilter holds two GeoTrackingFilterEntry sets, Selected and
 * Other. Each entry carries a GeoTrackingFilterData for locates, signals and alarms. That data
 * holds a count, a start and end date, and a UseDates flag.
 */
namespace Telvitia.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    public class GeoTrackingFilter : Resource
    {
        #region Properties

        /// <summary>
        /// A public field rather than a property, still included in the data contract through
        /// DataMember.
        /// </summary>
        [DataMember]
        public int SerialNo;

        [DataMember]
        public GeoTrackingFilterEntry Selected { get; set; }

        [DataMember]
        public GeoTrackingFilterEntry Other { get; set; }

        [DataMember]
        public string TransmitterId { get; set; }

        [DataMember]
        public string ReceiverLine { get; set; }
        #endregion
    }

    [DataContract]
    public class GeoTrackingFilterData
    {
        /// <summary>
        /// UseDates, Count, StartDate and EndDate travel together. Nothing in this class picks
        /// between the count and the date range.
        /// </summary>
        [DataMember]
        public Boolean UseDates { get; set; }

        [DataMember]
        public int Count { get; set; }
        
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }
        
    }

    [DataContract]
    public class GeoTrackingFilterEntry
    {
        /// <summary>
        /// Locates, Signals and Alarms each carry their own settings, so each record kind can be
        /// limited differently.
        /// </summary>
        [DataMember]
        public  GeoTrackingFilterData Locates { get; set; }
        [DataMember]
        public  GeoTrackingFilterData Signals { get; set; }
        [DataMember]
        public GeoTrackingFilterData Alarms { get; set; }
    }
}
