/*
 * Pairs a pattern name with content carried as a Base64 string; it has no table mapping and is no
 * Resource.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  public class GraphicShapePattern
  {
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string Base64 { get; set; }
  }
}
