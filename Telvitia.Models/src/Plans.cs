/*
 * Plans maps a row of the PLANS table, keyed by SerialNo then PlanNo, to a serializable model with
 * its Layers. The plan outline is held in two linked forms: PlanPolygon is the JSON text for the
 * PLANPOLYGON column, and Polygon is the parsed list of LatLong points. Each setter rewrites the
 * other form's backing field, so setting either one keeps both in step. Only Polygon is a
 * DataMember, so clients get the point list and never the raw text.
 */
namespace Telvitia.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Telvitia.Models.Attributes;
    using Newtonsoft.Json;
    
    [DataContract]
    [ProfilePath("Maintenance|Customer|Plans")]
    [Table("PLANS")]
    public class Plans
        : Resource
    {
        #region Properties

        /// <summary>
        /// Property SerialNo contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        [DataMember]
        public Int32 SerialNo { get; set; }

        /// <summary>
        /// Property PlanNo contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("PLANNO")]
        [PrimaryKey(2)]
        [DataMember]
        public Int32 PlanNo { get; set; }

        [Column("DESCR")]
        [StringLength(35)]
        [Required]
        [DataMember]
        public String Description { get; set; }

        private String m_planPolygon;

        /// <summary>
        /// Property PlanPolygon contains value 
        /// for general 
        /// business purposes.
        /// </summary>
        [Column("PLANPOLYGON")]
        public String PlanPolygon
        {
            // The getter returns the stored text as given, even when it could not be parsed into
            // points.
            get { return m_planPolygon; }
            set
            {
                try
                {
                    // Null or empty text clears the point list, so a blank column gives Polygon
                    // null.
                    if (!String.IsNullOrEmpty(value))
                    {
                        // If the text is not a valid JSON array of LatLong, the catch below sets
                        // Polygon to null instead of throwing.
                        m_polygon = JsonConvert.DeserializeObject<List<LatLong>>(value);
                    }
                    else
                    {
                        m_polygon = null;
                    }
                }
                catch (Exception)
                {
                    m_polygon = null;
                }
                // The raw text is stored after parsing, whatever the outcome, so a bad value still
                // reaches the column unchanged.
                m_planPolygon = value;
            }
        }

        private List<LatLong> m_polygon;
        /// <summary>
        /// Property Polygon contains value 
        /// for general 
        /// business logic.
        /// </summary>
        [DataMember]
        public List<LatLong> Polygon
        {
            get { return m_polygon; }
            set
            {
                try
                {
                    if (value != null)
                    {
                        // Formatting.None writes compact single-line JSON for the column.
                        m_planPolygon = JsonConvert.SerializeObject(value, Formatting.None);
                    }
                    else
                    {
                        // A null list stores an empty string, not null, so PlanPolygon reads back
                        // as "" after Polygon is cleared.
                        m_planPolygon = String.Empty;
                    }
                }
                catch (Exception)
                {
                    m_planPolygon = String.Empty;
                }
                // The list is stored as given after the text is built, even if serialization
                // failed.
                m_polygon = value;
            }
        }

        /// <summary>
        /// Property Layers contains value 
        /// for general
        /// business logic.
        /// </summary>
        [DataMember]
        public PlanDetailList Layers { get; set; }
        #endregion Properties
    }
}
