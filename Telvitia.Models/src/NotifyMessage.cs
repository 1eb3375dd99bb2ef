/*
 * Carries a status and message pair as public fields in a data contract.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyMessage
  {
    [DataMember]
    public string status;

    [DataMember]
    public string message;
  }

  public class NotifyMessageList { }
}
