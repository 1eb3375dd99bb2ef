/*
 * Maps the DEVPERIPH table onto a Peripheral resource keyed by Id. PeripheralList is its
 * collection type and can be built empty or from an existing list.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("DEVPERIPH")]
  public class Peripheral : Resource
  {
    /// <summary>
    /// Id is the only key column, PERIPH, and is limited to 20 characters; Description allows 35
    /// and Port 20.
    /// </summary>
    [DataMember]
    [PrimaryKey(1), StringLength(20), Column("PERIPH")]
    public string Id { get; set; }

    [DataMember]
    [StringLength(35), Column("DESCR")]
    public string Description { get; set; }

    [DataMember]
    [StringLength(20), Column("PORT")]
    public string Port { get; set; }

    [DataMember]
    [Column("PORTTYPE")]
    public string PortType { get; set; }

    [DataMember]
    [Column("SHARE")]
    public bool Share { get; set; }

    [DataMember]
    [Column("WINDDEVNAME")]
    public string WindowsDeviceName { get; set; }
  }

  [DataContract]
  public class PeripheralList : ResourceList<Peripheral> 
  {
    public PeripheralList()
    {
    }
    
    /// <summary>
    /// Hands an existing list to the ResourceList base constructor instead of starting empty.
    /// </summary>
    public PeripheralList(IList<Peripheral> list) : base(list)
    {
    }
  }
}
