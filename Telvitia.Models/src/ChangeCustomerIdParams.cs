/*
 * Carries two identifier strings, CurrentId and NewId, as the members of a serializable data
 * contract.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ChangeCustomerIdParams
    {
        [DataMember]
        public string CurrentId { get; set; }
        [DataMember]
        public string NewId { get; set; }
    }
}
