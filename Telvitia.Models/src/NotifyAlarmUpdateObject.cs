/*
 * Wraps a NotifyHeader and a NotifyAlarmUpdate in one data contract; the constructor creates both,
 * so neither starts null.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyAlarmUpdateObject
  {
    public NotifyAlarmUpdateObject()
    {
      header = new NotifyHeader();
      alarm = new NotifyAlarmUpdate();
    }

    [DataMember]
    public NotifyHeader header { get; set; }

    [DataMember]
    public NotifyAlarmUpdate alarm { get; set; }
  }

  public class NotifyAlarmUpdateObjectList { }
}
