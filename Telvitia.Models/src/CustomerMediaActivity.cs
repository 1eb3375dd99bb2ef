/*
 * Carries one activity record for the table named CLOG in its Table attribute, with serial, event,
 * status, line and command fields, all exposed through the data contract.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("CLOG")]
  public class CustomerMediaActivity : Resource
  {
    [DataMember]
    public int SerialNo { get; set; }

    [DataMember]
    public int EventNo { get; set; }

    [DataMember]
    public DateTime EventDate { get; set; }

    [DataMember]
    public int Status { get; set; }

    [DataMember]
    public int FepNo { get; set; }

    [DataMember]
    public int RecNo { get; set; }

    [DataMember]
    public int LineNo { get; set; }

    /// <summary>
    /// RCode, CommandDescription and Parameters are plain strings with no declared length limit.
    /// </summary>
    [DataMember]
    public string RCode { get; set; }

    [DataMember]
    public string CommandDescription { get; set; }

    [DataMember]
    public string Parameters { get; set; }
  }
}
