/*
 * Reports a count of messages sent together with a log sequence number, as a Resource.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class ScriptMessageSent: Resource
  {
    [DataMember]
    public int MessagesSent { get; set; }

    [DataMember]
    public int LogSequenceNo { get; set; }
  }
}
