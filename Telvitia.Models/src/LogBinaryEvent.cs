/*
 * Holds one logged event with a binary payload. It combines event codes and names, the area, zone
 * and sensor fields, system, comms, receiver and transmitter identifiers, and frame data, and it
 * carries no Table attribute.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System;

namespace Telvitia.Models
{
  [DataContract]
  public class LogBinaryEvent : Resource
  {
    [DataMember]
    public int SerialNumber { get; set; }

    [DataMember]
    public int EventNumber { get; set; }

    [DataMember]
    public DateTime EventDate { get; set; }

    [DataMember]
    public string EventCode { get; set; }

    [DataMember]
    public string EventCategory { get; set; }

    [DataMember]
    public string EventName { get; set; }

    [DataMember]
    public string Area { get; set; }

    [DataMember]
    public string Zone { get; set; }

    [DataMember]
    public string Sensor { get; set; }

    [DataMember]
    public int SystemNumber { get; set; }

    [DataMember]
    public string CommsNumber { get; set; }

    [DataMember]
    public string ReceiverLinePrefix { get; set; }

    [DataMember]
    public string TransmitterId { get; set; }

    [DataMember]
    public string Association { get; set; }

    [DataMember]
    public string RawDataNumber { get; set; }

    [DataMember]
    public int FrameNumber { get; set; }

    /// <summary>
    /// BinaryType is an AudioVideoFormat value, unlike the string codes above it.
    /// </summary>
    [DataMember]
    public AudioVideoFormat BinaryType { get; set; }

    [DataMember]
    public string SearchKey { get; set; }

    [DataMember]
    public string Description { get; set; }

    /// <summary>
    /// The raw payload is sent whole inside the data contract. FrameNumber, FrameSize and
    /// FrameLength are separate ints, and nothing here checks them against the array length.
    /// </summary>
    [DataMember]
    public byte[] BinaryData { get; set; }

    [DataMember]
    public int FrameSize { get; set; }

    [DataMember]
    public int FrameLength { get; set; }
  }
  
}
