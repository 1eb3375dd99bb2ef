using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    /// <summary>
    /// Lat / Long coordinates
    /// </summary>
    [DataContract]
    public class LatLong
    {
        /// <summary>
        /// Coordinates are stored as float, so a set value keeps only about seven significant
        /// digits. The getters then truncate this stored value, not the double that was assigned.
        /// </summary>
        private float m_lat;
        private float m_long;

        /// <summary>
        /// Latitude 
        /// </summary>
        [DataMember]
        public double Lat
        {
            // Math.Floor truncates toward negative infinity, so negatives round away from zero.
            // For example, 51.123456 reads back as 51.12345, and -0.123456 reads back as -0.12346.
            // The float is widened to double before scaling, so the result can differ slightly
            // from the value that was set.
            get { return Math.Floor(m_lat * 100000d) / 100000d; } // Limit to 5 decimals
            set { m_lat = (float)value; }
        }

        /// <summary>
        /// Longitude
        /// </summary>
        [DataMember]
        public double Long
        {
            // Same truncation as Lat. Floor moves negative longitudes, such as those west of
            // Greenwich, one step further from zero in the fifth decimal.
            get { return Math.Floor(m_long * 100000d) / 100000d; } // Limit to 5 decimals
            // Narrowing to float drops precision on the way in. Setting and then getting a value
            // is not guaranteed to return it unchanged.
            set { m_long = (float)value; }
        }
    }

    /// <summary>
    /// Represents a row in the GEOFENCE database table.
    /// </summary>
    [DataContract]
    [Table("GEOFENCE")]
    public class GeoFence : Resource
    {
        /// <summary>
        /// Constructed unique int
        /// </summary>
        [PrimaryKey(1)]
        [DataMember]
        [Column("FID")]
        public int Id { get; set; }

        /// <summary>
        /// Customer configured name of fence
        /// </summary>
        [Required]
        [DataMember]
        [Column("NAME")]
        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// The fence definition in XML to be passed to OpenLayers for parsing into objects
        /// </summary>
        [DataMember]
        [Column("XMLFence")]
        public string XmlData { get; set; }

        /// <summary>
        /// Contact type of fence
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Contact serial number of fence
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Type of fence (Circle, or none for polygon)
        /// </summary>
        [DataMember]
        public GeoFenceType FenceType { get; set; }

        /// <summary>
        /// If Circle - the radius of the fence in meters
        /// </summary>
        [DataMember]
        public double Radius { get; set; }

        /// <summary>
        /// List of points that define the polygon
        /// </summary>
        [DataMember]
        public List<LatLong> PolygonPoints { get; set; }

        /// <summary>
        /// The Lat/Long used for mapping the custom to its fences
        /// </summary>
        [DataMember]
        public LatLong MapCenter { get; set; }

        /// <summary>
        /// If true, geofence logic will be applied to this fence
        /// </summary>
        [DataMember]
        public bool Enabled { get; set; }

        /// <summary>
        /// What allows this fence to trigger (Entry / Exit / Both)
        /// </summary>
        [DataMember]
        public GeoFenceTrigger Trigger { get; set; }

        /// <summary>
        /// Area code of permitted fence entry
        /// </summary>
        [DataMember]
        [MaxLength(4)]
        public string Area { get; set; }

        /// <summary>
        /// The configured zoom to use when mapping a custom/group
        /// </summary>
        [DataMember]
        public int MapZoom { get; set; }

        /// <summary>
        /// The groupid (for circle fences)
        /// </summary>
        [DataMember]
        [Required]
        public int GroupId { get; set; }

        /// <summary>
        /// Maximum speed applicable in this fence
        /// </summary>
        [DataMember]
        public int MaxSpeed { get; set; }
    }
}
