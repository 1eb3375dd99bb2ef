/*
 * Maps a driver row of DRIVERS whose key is DTYPE then DCODE, in PrimaryKey order. DriverList
 * wraps a set of such rows together with the DriverType they share.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("DRIVERS")]
  public class Driver : Resource
  {
    [DataMember]
    [PrimaryKey(1)]
    [Column("DTYPE")]
    public DriverType DriverType { get; set; }

    [DataMember]
    [PrimaryKey(2)]
    [Column("DCODE")]
    public string Code { get; set; }

    [DataMember]
    [Column("DESCR")]
    public string Description { get; set; }

    [DataMember]
    [Column("ATTR")]
    public string Attribute { get; set; }
       
    [DataMember]
    [Column("FILENAME")]
    public string FileName { get; set; }

    [DataMember]
    [Column("OPTIONS")]
    public string Options { get; set; }
  }

  [DataContract]
  public class DriverList : ResourceList<Driver>
  {
    /// <summary>
    /// The list-level type travels in the data contract beside the rows; nothing here copies it
    /// onto each Driver.
    /// </summary>
    [DataMember]
    public DriverType DriverType { get; set; }
  }
}
