/*
 * Gathers the location and signal history of a tracked device for one response. GeoTracking holds
 * two lists. The first is GeoLocate records mapped from MG_SIGNALS, with coordinates, geofence
 * state and signal data. The second is GeoSignal records mapped from CLOG, with log, event and
 * qualifier columns. Both record types add Latitude, Longitude and Address properties that have no
 * Column attribute, so those values come from somewhere other than a single table column.
 */
namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    public class GeoTracking : Resource
    {
        #region Properties

        /// <summary>
        /// Has no initializer, so it is null until assigned, as is Signals.
        /// </summary>
        [DataMember]
        public List<GeoLocate> Locates { get; set; } 

        [DataMember]
        public List<GeoSignal> Signals { get; set; }

        #endregion
    }

    /// <summary>
    /// One location record mapped from MG_SIGNALS, holding event, receiver line, transmitter and
    /// coordinate columns.
    /// </summary>
    [DataContract]
    [Table("MG_SIGNALS")]
    public class GeoLocate : Resource
    {
        #region Properites
        [DataMember]
        [Column("EVDATE")]
        public DateTime EventDate { get; set; }

        [DataMember]
        [Column("RLDES")]
        public string ReceiverLine { get; set; }

        [DataMember]
        [Column("TXID")]
        public string TransmitterId { get; set; }

        [DataMember]
        [Column("EVENTNO")]
        public int EventNo { get; set; }

        [DataMember]
        [Column("SIGTYPE")]
        public int SignalType { get; set; }

        [DataMember]
        [Column("STCODE")]
        public string StandardCode { get; set; }

        /// <summary>
        /// Latitude and Longitude are held as strings, so no numeric range is checked here.
        /// </summary>
        [DataMember]
        [Column("LAT")]
        public string Latitude { get; set; }

        [DataMember]
        [Column("LNG")]
        public string Longitude { get; set; }

        [DataMember]
        [Column("INGEO")]
        public bool InGeoFence { get; set; }

        [DataMember]
        [Column("SIGNAL")]
        public string SignalData { get; set; }

        /// <summary>
        /// Speed, Heading, Area, AreaInfo, Power and Address have no Column attribute, unlike the
        /// fields above.
        /// </summary>
        [DataMember]
        public Double Speed { get; set; }

        [DataMember]
        public Double Heading { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string AreaInfo { get; set; }

        [DataMember]
        public string Power { get; set; }

        [DataMember]
        public string Address { get; set; }
        #endregion
    }
    
    /// <summary>
    /// One log entry mapped from CLOG, holding local and GMT times, event type and qualifier
    /// columns.
    /// </summary>
    [DataContract]
    [Table("CLOG")]
    public class GeoSignal : Resource
    {
        #region Properties
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("LSEQNO")]
        public int LogSequenceNo { get; set; }

        [DataMember]
        [Column("EVENTNO")]
        public int EventNo { get; set; }

        [DataMember]
        [Column("TYPE")]
        public string Type { get; set; }

        /// <summary>
        /// Non-nullable, as is GMTDateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Column("DATETIME")]
        public DateTime DateTime { get; set; }

        [DataMember]
        [Column("LOG")]
        public string Log { get; set; }

        [DataMember]
        [Column("USER")]
        public string User { get; set; }

        [DataMember]
        [Column("GMTDATETIME")]
        public DateTime GMTDateTime { get; set; }

        [DataMember]
        [Column("EVTYPE")]
        public EventType EventType { get; set; }

        [DataMember]
        [Column("ASSOC")]
        public string AssociatedDataType { get; set; }

        [DataMember]
        [Column("SIGQUAL")]
        public int SignalQualifier { get; set; }

        [DataMember]
        [Column("OWS")]
        public bool OriginalWorkstation { get; set; }

        [DataMember]
        [Column("QUAL")]
        public int Qualifier { get; set; }

        /// <summary>
        /// The property name differs from its column: QUAL4 is exposed as ReceiverLinePrefix.
        /// </summary>
        [DataMember]
        [Column("QUAL4")]
        public string ReceiverLinePrefix { get; set; }

        /// <summary>
        /// QUAL6 is exposed as TransmitterId.
        /// </summary>
        [DataMember]
        [Column("QUAL6")]
        public string TransmitterId { get; set; }

        /// <summary>
        /// Raw GPSLOC text. The Latitude and Longitude below have no column of their own.
        /// </summary>
        [DataMember]
        [Column("GPSLOC")]
        public string GpsData { get; set; }

        [DataMember]
        [Column("STCODE")]
        public string EventCode { get; set; }

        [DataMember]
        [Column("EVENTNAME")]
        public string EventName { get; set; }

        [DataMember]
        public string Latitude { get; set; }

        [DataMember]
        public string Longitude { get; set; }

        [DataMember]
        public string Address { get; set; }

        #endregion
    }
}
