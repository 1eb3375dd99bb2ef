/*
 * Bundles the reverse commands and their detail list with connect data (connect type, sequence,
 * address, options, type, comms number) for an audio or video connect. A list type carries a
 * shared SerialNo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class ReverseCommandForAudioVideoConnect : Resource
  {
    [DataMember]
    public ReverseCommandList ReverseCommands { get; set; }

    [DataMember]
    public ReverseCommandDetailList ReverseCommandDetails { get; set; }

    [DataMember]
    public ConnectType ConnectType { get; set; }

    [DataMember]
    public int RevSeq { get; set; }

    [DataMember]
    public string Address { get; set; }

    [DataMember]
    public string Options { get; set; }

    [DataMember]
    public string Type { get; set; }

    [DataMember]
    public string CommsNo { get; set; }

    /// <summary>
    /// SerialNo through Zone have no DataMember attribute, so data-contract serialization drops
    /// them and they exist only in memory; Sensor below is serialized again.
    /// </summary>
    public int SerialNo { get; set; }

    public int AlarmNo { get; set; }

    public AudioVisualType AvType { get; set; }

    public string ConnectOrDisconnect { get; set; }

    public string Area { get; set; }

    public string Zone { get; set; }

    [DataMember]
    public string Sensor { get; set; }
  }

  [DataContract]
  public class ReverseCommandForAudioVideoConnectList : ResourceList<ReverseCommandForAudioVideoConnect>
  {
    /// <summary>
    /// The list either starts empty or wraps an existing list through the base constructor.
    /// </summary>
    public ReverseCommandForAudioVideoConnectList(){}
    public ReverseCommandForAudioVideoConnectList(IList<ReverseCommandForAudioVideoConnect> list)
      : base(list){}

    [DataMember]
    public int SerialNo { get; set; }
  }
}
