/*
 * Maps REGION_GEOSHAPE rows to a region's name, short name, an integer country value and its
 * shape, which is kept as text in GEOSHAPE_WKT.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("REGION_GEOSHAPE")]
  public class RegionGeoShape : Resource
  {
    [DataMember]
    [Column("NAME")]
    public string RegionName { get; set; }

    [DataMember]
    [Column("SHORTNAME")]
    public string RegionShortName { get; set; }

    [DataMember]
    [Column("COUNTRY")]
    public int Country { get; set; }

    [DataMember]
    [Column("GEOSHAPE_WKT")]
    public string GeoShapeWKT { get; set; }
  }
}
