/*
 * Maps THREAT rows keyed by THREATID to a description of at most 35 characters, an integer colour
 * and an icon index (property Index over column ICONINDEX). ThreatList either starts empty or
 * wraps an existing list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("THREAT")]
  public class Threat : Resource
  {
    [DataMember]
    [PrimaryKey(1)]
    [Column("THREATID")]
    public int Id { get; set; }

    [DataMember]
    [StringLength(35)]
    [Column("DESCR")]
    public string Description { get; set; }

    [DataMember]
    [Column("COLOR")]
    public int Color { get; set; }

    [DataMember]
    [Column("ICONINDEX")]
    public int Index { get; set; }
  }

  [DataContract]
  public class ThreatList : ResourceList<Threat>
  {
    public ThreatList() { }
    public ThreatList(IList<Threat> threats) : base(threats) { }
  }
}
