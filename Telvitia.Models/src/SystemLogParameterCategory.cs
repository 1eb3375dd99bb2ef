/*
 * Maps a row of the SysLogParms table: a Category value from CATEGORY and its text from DESCR.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("SysLogParms")]
  public class SystemLogParameterCategory : Resource
  {
    [DataMember]
    [Column("CATEGORY")]
    public Category Category { get; set; }

    [DataMember]
    [Column("DESCR")]
    public string Description { get; set; }

  }
}
