/*
 * Maps one row of the EDSVCE table to a serializable device definition. Attributes name each
 * database column and put DataAnnotations length and required limits on the text fields, while the
 * list type at the end holds a collection of these devices.
 */
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("EDSVCE")]
    public class ServiceProviderDevice : Resource
    {
        /// <summary>
        /// Marked with the DataAnnotations Key attribute rather than a numbered PrimaryKey, so this
        /// single code column alone identifies a row.
        /// </summary>
        [DataMember]
        [Key]
        [Column("SVCECDE")]
        public string ServiceProviderDeviceCode { get; set; }

        /// <summary>
        /// Required and limited to one character, so an empty or multi-character value fails
        /// DataAnnotations validation.
        /// </summary>
        [DataMember]
        [StringLength(1)]
        [Required]
        [Column("PROTOCOL")]
        public string Protocol { get; set; }

        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("ADDR")]
        [StringLength(50)]
        public string DeviceAddress { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("ID")]
        public string ServiceId { get; set; }

        [DataMember]
        [Column("DIALUP")]
        public bool IsDialup { get; set; }

        [DataMember]
        [Column("TRANPERSESS")]
        public int TransactionsPerSession { get; set; }

        [DataMember]
        [Column("T1")]
        public int TapTimeout1 { get; set; }

        [DataMember]
        [Column("T2")]
        public int TapTimeout2 { get; set; }

        [DataMember]
        [Column("T3")]
        public int TapTimeout3 { get; set; }

        [DataMember]
        [Column("T4")]
        public int TapTimeout4 { get; set; }

        [DataMember]
        [Column("T5")]
        public int TapTimeout5 { get; set; }

        [DataMember]
        [Column("N1")]
        public int RetryValues1 { get; set; }

        [DataMember]
        [Column("N2")]
        public int RetryValues2 { get; set; }

        [DataMember]
        [Column("N3")]
        public int RetryValues3 { get; set; }

        [DataMember]
        [StringLength(80)]
        [Column("PORTSETTINGS")]
        public string PortSettings { get; set; }

        [DataMember]
        [Column("ACCNAME")]
        [StringLength(256)]
        public string AccountName { get; set; }

        [DataMember]
        [Column("PASSWD")]
        [StringLength(256)]
        public string Password { get; set; }
    }

    /// <summary>
    /// Declares no constructors of its own, so unlike the other list types here it can only be
    /// created empty and filled afterwards.
    /// </summary>
    [DataContract]
    public class ServiceProviderDeviceList : ResourceList<ServiceProviderDevice> { }

}
