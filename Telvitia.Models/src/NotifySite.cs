/*
 * Describes one site by serial number, contact id, name and address lines; NotifySiteList collects
 * such sites in its public sitelist field.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
  [DataContract]
  public class NotifySite
  {
    [DataMember]
    public int serialno { get; set; }

    [DataMember]
    public string contid { get; set; }

    [DataMember]
    public string name { get; set; }

    [DataMember]
    public string addr1 { get; set; }

    [DataMember]
    public string addr2 { get; set; }

    [DataMember]
    public string city { get; set; }

    [DataMember]
    public string region { get; set; }

    [DataMember]
    public string postcode { get; set; }
  }

  public class NotifySiteList
  {
    /// <summary>
    /// Starts sitelist empty rather than null, so sites can be added straight after construction.
    /// </summary>
    public NotifySiteList()
    {
      sitelist = new System.Collections.Generic.List<NotifySite>();
    }
    [DataMember]
    public System.Collections.Generic.List<NotifySite> sitelist;
  }

}
