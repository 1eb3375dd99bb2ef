/*
 * Describes one log entry with an id, a serial number and text, marked up for both DataContract
 * and Json.NET serialization.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyLog
  {
    public NotifyLog()
    {
    }

    /// <summary>
    /// Sets id and text only; serialno keeps its default of 0.
    /// </summary>
    public NotifyLog(int id, string text)
    {
      this.id = id;
      this.text = text;
    }

    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int id { get; set; }

    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int serialno { get; set; }

    [DataMember, JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string text { get; set; }
  }

  public class NotifyLogList { }
}
