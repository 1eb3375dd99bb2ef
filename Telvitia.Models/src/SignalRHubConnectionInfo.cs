/*
 * Carries the app server name, session id and API version, with Newtonsoft JsonProperty names so
 * the JSON keys read appServerName, sessionId and apiVersion.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Telvitia.Models {
  [DataContract]
  public class SignalRHubConnectionInfo {
    [DataMember]
    [JsonProperty("appServerName")]
    public string AppServerName { get; set; }

    [DataMember]
    [JsonProperty("sessionId")]
    public int SessionId { get; set; }

    [DataMember]
    [JsonProperty("apiVersion")]
    public string ApiVersion { get; set; }
  }
}
