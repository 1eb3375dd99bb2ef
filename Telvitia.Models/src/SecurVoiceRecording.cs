/*
 * Defines a request for voice recordings, a channel and date range with an overlap flag. Each
 * recording comes back as a Resource holding its metadata and raw audio bytes.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  // Model used to request voice recordings
  [DataContract]
  public class SecurVoiceRecordingParams
  {
    // Get the audio from this resource
    [DataMember]
    public string Channel { get; set; }

    // Start date for retrieval
    [DataMember]
    public DateTime StartDate { get; set; }

    [DataMember]
    public DateTime EndDate { get; set; }

    [DataMember]
    public bool Overlap { get; set; }
  }

  [DataContract]
  public class SecurVoiceRecording : Resource
  {
    [DataMember]
    public string Channel { get; set; }

    /// <summary>
    /// StartDate and EndDate come back as strings here, unlike the DateTime values in the request.
    /// </summary>
    [DataMember]
    public string StartDate { get; set; }

    [DataMember]
    public string EndDate { get; set; }

    [DataMember]
    public int Length { get; set; }

    [DataMember]
    public string FileName { get; set; }

    [DataMember]
    public int Key { get; set; }

    /// <summary>
    /// AudioBytes holds the audio content itself and is serialized inline with the metadata.
    /// </summary>
    [DataMember]
    public byte[] AudioBytes { get; set; }
  }
}
