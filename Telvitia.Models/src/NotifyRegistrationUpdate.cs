/*
 * Pairs a registration value with a mode string for a registration update; the list type beside it
 * is empty.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyRegistrationUpdate
  {
    [DataMember]
    public string registration { get; set; }

    [DataMember]
    public string mode { get; set; }
  }

  public class NotifyRegistrationUpdateList { }
}
