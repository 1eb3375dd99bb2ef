/*
 * Serializable weather widget settings: a coordinate pair with a flag to use it, a map scale and
 * type, unit strings for wind and temperature, and display toggles.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardWeather
    {
        [DataMember]
        public double Latitude { get; set; }
        [DataMember]
        public double Longitude { get; set; }
        /// <summary>
        /// Latitude and Longitude default to 0 when unset; UseCoordinates is a separate flag stored
        /// alongside them.
        /// </summary>
        [DataMember]
        public bool UseCoordinates { get; set; }
        [DataMember]
        public int Scale { get; set; }
        [DataMember]
        public string MapType { get; set; }
        [DataMember]
        public string Altitude { get; set; }
        [DataMember]
        public string MetricWind { get; set; }
        [DataMember]
        public string MetricTemp { get; set; }
        [DataMember]
        public bool HideControls { get; set; }
        [DataMember]
        public bool ShowMarker { get; set; }
    }
}
