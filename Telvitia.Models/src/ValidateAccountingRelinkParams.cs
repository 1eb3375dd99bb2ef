/*
 * Serializable input for a relink check: a serial number, a company id and an accounting id.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ValidateAccountingRelinkParams
    {
        [DataMember]
        public int DlrSerialNo { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string AccountingId { get; set; }
    }
}
