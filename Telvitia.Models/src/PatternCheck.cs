/*
 * Carries one text value in a data contract for a pattern check.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class PatternCheck
  {
    [DataMember]
    public string Text { get; set; }
  }
}
