/*
 * Carries a customer serial number, a contact serial number and a contact password for a password
 * check.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifyVerifyPassword
  {
    [DataMember]
    public int CustomerSerialNo { get; set; }

    [DataMember]
    public int ContactSerialNo { get; set; }

    [DataMember]
    public string ContactPassword { get; set; }
  }
}
