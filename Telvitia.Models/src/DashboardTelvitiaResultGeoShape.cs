/*
 * Serializable geographic shape for a result: postcode, city and region names, a shape string and
 * a latitude/longitude pair.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardTelvitiaResultGeoShape
    {
        [DataMember]
        public string Postcode { get; set; }
        [DataMember]
        public string CityName { get; set; }
        [DataMember]
        public string RegionName { get; set; }
        [DataMember]
        public string Shape { get; set; }
        /// <summary>
        /// Latitude and Longitude are non-nullable doubles, so an unset pair serializes as 0 and 0.
        /// </summary>
        [DataMember]
        public double Latitude { get; set; }
        [DataMember]
        public double Longitude { get; set; }
    }
}
