/*
 * Holds the caller details sent with notify payloads. customerId is always written, while Json.NET
 * drops the other string members when they are null.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyHeader
  {
    [DataMember]
    public string customerId { get; set; }

    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string dealerId { get; set; }

    /// <summary>
    /// contid is a non-nullable int, so the null-ignore setting never applies to it and an unset
    /// value is written as 0.
    /// </summary>
    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int contid { get; set; }

    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string phone { get; set; }

    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string password { get; set; }    
  }

  public class NotifyHeaderList { }
}
