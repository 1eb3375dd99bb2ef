/*
 * Pairs a section name with a text; it is neither a Resource nor table-mapped.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  public class TranslationInfo
  {
    [DataMember]
    public string Section { get; set; }

    [DataMember]
    public string Text { get; set; }

  }
}
