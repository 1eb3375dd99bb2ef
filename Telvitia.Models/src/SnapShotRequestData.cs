/*
 * Pairs a Device and a Customer in one data contract for a snapshot request.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class SnapShotRequestData
  {
    // Object sent in the request
    [DataMember]
    public Device Device { get; set; }

    [DataMember]
    public Customer Customer { get; set; }
  }
}
