/*
 * Bundles what is needed to send one scripted message: the target contact and a referenced
 * contact, and the contact point. It also holds output device details, subject and body text, and
 * the event and log sequence the message belongs to.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class ScriptMessageParams
  {
    [DataMember]
    public ContactType ContactType { get; set; }

    [DataMember]
    public int SerialNo { get; set; }

    /// <summary>
    /// RefContactType and RefSerialNo name a second contact next to ContactType and SerialNo; both
    /// pairs use the ContactType enum.
    /// </summary>
    [DataMember]
    public ContactType RefContactType { get; set; }

    [DataMember]
    public int RefSerialNo { get; set; }

    [DataMember]
    public int ContactPointType { get; set; }

    [DataMember]
    public string ContactPoint { get; set; }

    [DataMember]
    public bool IsHidden { get; set; }

    [DataMember]
    public string OutputDeviceType { get; set; }

    [DataMember]
    public string PagerNo { get; set; }

    [DataMember]
    public string ServiceCode { get; set; }

    [DataMember]
    public string OutputPeripheral { get; set; }

    [DataMember]
    public string Subject { get; set; }

    [DataMember]
    public string Message { get; set; }

    [DataMember]
    public DateTime EventDate { get; set; }

    [DataMember]
    public int EventNo { get; set; }

    [DataMember]
    public int LogSequenceNo { get; set; }

    /// <summary>
    /// IsBulk and CallList sit beside the single-target fields in the same object; CallList is a
    /// plain string.
    /// </summary>
    [DataMember]
    public bool IsBulk { get; set; }

    [DataMember]
    public string CallList { get; set; }
  }
}
