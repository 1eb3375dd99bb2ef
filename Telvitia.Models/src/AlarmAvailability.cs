/*
 * Wraps one availability flag as a serializable resource, set through the constructor or the
 * property.
 */
using Telvitia.Models.Attributes;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class AlarmAvailability : Resource
  {
    public AlarmAvailability() { }
    public AlarmAvailability(bool isAvailable)
    {
      this.IsAvailable = isAvailable;
    }

    [DataMember]
    public bool IsAvailable { get; set; }
  }
}
