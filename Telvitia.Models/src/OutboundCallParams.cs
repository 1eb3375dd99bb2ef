/*
 * Gathers the inputs for recording an outbound phone call against an alarm. They cover who was
 * called and through which contact point, the PhoneCallResult, a comment, the log sequence and the
 * event time.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class OutboundCallParams
  {
    [DataMember]
    public int AlarmNo { get; set; }

    [DataMember]
    public int SerialNo { get; set; }

    /// <summary>
    /// RefContactType and RefSerialNo together identify a referenced contact alongside SerialNo.
    /// </summary>
    [DataMember]
    public ContactType RefContactType { get; set; }

    [DataMember]
    public int RefSerialNo { get; set; }

    /// <summary>
    /// ContactPointType is a plain int, while ContactPoint holds the contact point's value as text.
    /// </summary>
    [DataMember]
    public int ContactPointType { get; set; }

    [DataMember]
    public string ContactPoint { get; set; }

    [DataMember]
    public PhoneCallResult Result { get; set; }

    [DataMember]
    public string Comment { get; set; }

    [DataMember]
    public bool AddNotifiedContact { get; set; }

    [DataMember]
    public int LogSequence { get; set; }

    [DataMember]
    public DateTime EventDate { get; set; }

    [DataMember]
    public string OverrideName { get; set; }
  }
}
