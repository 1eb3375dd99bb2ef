/*
 * Maps TXTYPEPRG rows keyed by transmitter type and sequence. Each row gives a designation, area,
 * zone and sensor with their output counterparts, standard event code, point id, process commands
 * and help data. StringLength and Required are DataAnnotations validation attributes, with DES and
 * STCODE the required strings. Both types share one ProfilePath.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("TXTYPEPRG")]
  [ProfilePath("Maintenance|Administrative|TXTypes")]
  public class TransmitterTypeProgramming : Resource
  {
    /// <summary>
    /// Limited to 12 characters, like Zone, Sensor and their output counterparts; the list's
    /// TransmitterTypeId carries no such limit.
    /// </summary>
    [DataMember]
    [PrimaryKey(1)]
    [StringLength(12)]
    [Column("TXTYPE")]
    public string TransmitterTypeId { get; set; }

    [DataMember]
    [PrimaryKey(2)]
    [Column("SEQ")]
    public int Sequence { get; set; }

    [DataMember]
    [StringLength(9)]
    [Required]
    [Column("DES")]
    public string DesignationValue { get; set; }

    [DataMember]
    [StringLength(20)]
    [Column("DESCR")]
    public string Description { get; set; }

    [DataMember]
    [StringLength(4)]
    [Column("AREA")]
    public string Area { get; set; }

    [DataMember]
    [StringLength(12)]
    [Column("ZONE")]
    public string Zone { get; set; }

    [DataMember]
    [StringLength(12)]
    [Column("SENSOR")]
    public string Sensor { get; set; }

    [DataMember]
    [StringLength(4)]
    [Column("OAREA")]
    public string OutputArea { get; set; }

    [DataMember]
    [StringLength(12)]
    [Column("OZONE")]
    public string OutputZone { get; set; }

    [DataMember]
    [StringLength(12)]
    [Column("OSENSOR")]
    public string OutputSensor { get; set; }

    [DataMember]
    [StringLength(8)]
    [Required]
    [Column("STCODE")]
    public string StandardEventCode { get; set; }

    [DataMember]
    [StringLength(50)]
    [Column("POINTID")]
    public string PointID { get; set; }

    [DataMember]
    [StringLength(128)]
    [Column("PROCESS")]
    public string ProcessCommands { get; set; }

    /// <summary>
    /// HelpId is nullable, so a row may have no help reference; HelpText comes from column
    /// COMMENTS, not HELP.
    /// </summary>
    [DataMember]
    [Column("HELP")]
    public int? HelpId { get; set; }

    [DataMember]
    [Column("COMMENTS")]
    public string HelpText { get; set; }

    /// <summary>
    /// Error and ErrorText have no Column attribute and are not mapped to the table.
    /// </summary>
    [DataMember]
    public int? Error { get; set; }

    [DataMember]
    public string ErrorText { get; set; }
  }

  [DataContract]
  [ProfilePath("Maintenance|Administrative|TXTypes")]
  public class TransmitterTypeProgrammingList : ResourceList<TransmitterTypeProgramming>
  {
    [DataMember]
    public string TransmitterTypeId { get; set; }

    /// <summary>
    /// The list either starts empty or wraps an existing list through the base constructor.
    /// </summary>
    public TransmitterTypeProgrammingList() { }
    public TransmitterTypeProgrammingList(IList<TransmitterTypeProgramming> list) : base(list) { }
  }
}
