/*
 * Maps POSTCODE_GEOSHAPE rows to postcode and shape pairs. The list type can start empty or be
 * built from an existing list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("POSTCODE_GEOSHAPE")]
  public class PostcodeShape : Resource
  {
    [DataMember]
    [Column("POSTCODE")]
    public string Postcode { get; set; }

    /// <summary>
    /// The GEOSHAPE_WKT column is kept as a plain string, not as a parsed geometry object.
    /// </summary>
    [DataMember]
    [Column("GEOSHAPE_WKT")]
    public string GeoShape { get; set; }
  }

  [DataContract]
  public class PostcodeShapeList : ResourceList<PostcodeShape>
  {
    public PostcodeShapeList()
    {
    }

    public PostcodeShapeList(IList<PostcodeShape> list) : base(list)
    {
    }
  }
}
