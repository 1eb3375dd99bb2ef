/*
 * One billing code row for the BILLINGCODES table, with an integer status, a code string and a
 * description.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [Table("BILLINGCODES")]
    public class BillingCodes : Resource
    {
        [DataMember]
        [Column("UStatus")]
        public int Ustatus { get; set; }

        [DataMember]
        [Column("Code")]
        public string Code { get; set; }

        [DataMember]
        [Column("Descr")]
        public string Description { get; set; }
    }
}
