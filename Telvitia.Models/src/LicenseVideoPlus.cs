/*
 * Carries a single IsLicensed flag as a data-contract Resource with no table mapping.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  public class LicenseVideoPlus : Resource
  {
    [DataMember]
    public bool IsLicensed { get; set; }
  }
}
