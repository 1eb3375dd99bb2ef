/*
 * Groups category and qualifier lists as a Resource; neither list gets an initial value, so both
 * are null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class SystemLogParameters : Resource
  {
    [DataMember]
    public List<SystemLogParameterCategory> Categories { get; set; }

    [DataMember]
    public List<SystemLogParameterQualifier> Qualifiers { get; set; }
  }
}
