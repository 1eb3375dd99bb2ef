/*
 * Wraps a NotifyHeader and a NotifyRegistrationUpdate as public fields. The constructor creates
 * both, so a new instance can be filled in without null checks.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyRegistrationUpdateObject
  {
    public NotifyRegistrationUpdateObject()
    {
      header = new NotifyHeader();
      registration = new NotifyRegistrationUpdate();
    }

    [DataMember]
    public NotifyHeader header;

    [DataMember]
    public NotifyRegistrationUpdate registration;
  }

  public class NotifyRegistrationUpdateObjectList { }
}
