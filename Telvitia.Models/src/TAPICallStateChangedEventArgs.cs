/*
 * Event arguments for a TAPI call-state change, carrying the new state, the previous state and the
 * disconnect reasons, with camel-case JSON names set by JsonProperty.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models {

  [DataContract]
  public class TAPICallStateChangedEventArgs : EventArgs {
    [DataMember]
    [JsonProperty("callState")]
    public TAPICallState CallState { get; set; }

    [DataMember]
    [JsonProperty("oldCallState")]
    public TAPICallState OldCallState { get; set; }

    [DataMember]
    [JsonProperty("disconnectReasons")] 
    public TAPIDisconnectReasons DisconnectReasons { get; set; }
  }
}
