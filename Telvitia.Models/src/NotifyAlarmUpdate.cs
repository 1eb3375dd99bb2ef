/*
 * Holds one alarm update as a data contract made of string fields and an optional integer array.
 * NotifyAlarmUpdateList sits beside it and has no members.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyAlarmUpdate
  {
    [DataMember]
    public string id { get; set; }

    [DataMember]
    public string EventCode { get; set; }

    [DataMember]
    public string TxId { get; set; }

    [DataMember]
    public string Rldes { get; set; }

    [DataMember]
    public string state { get; set; }

    /// <summary>
    /// When Json.NET writes this object, it leaves ids out while it is null; no other member here
    /// carries that setting.
    /// </summary>
    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int[] ids { get; set; }
  }

  public class NotifyAlarmUpdateList { }
}
