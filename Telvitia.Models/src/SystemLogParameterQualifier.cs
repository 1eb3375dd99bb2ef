/*
 * Maps a row of SysLogParms_D, which pairs a Category with an integer qualifier and a description.
 * No PrimaryKey attribute is declared, so the key columns are not stated here.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("SysLogParms_D")]
  public class SystemLogParameterQualifier : Resource
  {
    [DataMember]
    [Column("CATEGORY")]
    public Category Category { get; set; }

    [DataMember]
    [Column("QUALIFIER")]
    public int Qualifier { get; set; }

    [DataMember]
    [Column("DESCR")]
    public string Description { get; set; }

  }
}
