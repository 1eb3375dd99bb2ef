using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    /// <summary>
    /// Out-of-service or on-test period from OUTSRV, keyed by serial number, log sequence and
    /// sequence in that order.
    /// </summary>
    [DataContract]
    [Table("OUTSRV")]
    [ProfilePath("Maintenance|Customer|OnTest")]
    public class OutOfService : Resource
    {
        /// <summary>
        /// The customer's Sequence number
        /// </summary>
        [DataMember]
		[PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        // Log sequence number
        [DataMember]
        [PrimaryKey(2)]
        [Column("LSEQNO")]
        public int LogSequence { get; set; }

        // OUTSERVICE sequence #
        [DataMember]
        [PrimaryKey(3)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// The customer's account number
        /// </summary>
        [DataMember]
        [Column("CONTID")]
        public string CustomerId { get; set; }

        /// <summary>
        /// The customer/subaccount's name
        /// </summary>
        [DataMember]
        [Column("FULLNAME")]
        public string Name { get; set; }

		/// <summary>Out of Service type</summary>
		[DataMember]
        [Column("TYPE")]
        public OutOfServiceType Type { get; set; }

        /// <summary>Description of the out of service</summary>
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// This customer's address string
        /// </summary>
        [DataMember]
        public string Address { get; set; }

        /// <summary>Starting date and time of the out of service</summary>
        [DataMember]
        [Required]
        [Column("SRVSTART")]
        public DateTime From { get; set; }

        /// <summary>Ending date and time of the out of service</summary>
        [DataMember]
        [Column("SRVEND")]
        public DateTime? To { get; set; }

        /// <summary>Starting date and time of the out of service in UTC format</summary>
        [DataMember]
        [Column("GSRVSTART")]
        public DateTime? UtcFrom { get; set; }

        /// <summary>Ending date and time of the out of service in UTC format</summary>
        [DataMember]
        [Column("GSRVEND")]
        public DateTime? UtcTo { get; set; }

        /// <summary>
        /// Group ID of the impacted customers of an OOS
        /// </summary>
        [DataMember]
        [Column("OOSID")]
        public int GroupId { get; set; }

        /// <summary>
        /// The members below map directly to OUTSRV columns with no length limits set here.
        /// </summary>
        [DataMember]
        [Column("MAINSERIALNO")]
        public int MainSerialNo { get; set; }

        [DataMember]
        [Column("MSTSERIALNO")]
        public int MasterSerialNo { get; set; }

        [DataMember]
        [Column("SYSNO")]
        public string SystemNo { get; set; }

        [DataMember]
        [Column("COMMSNO")]
        public string TransmitterNo { get; set; }

        [DataMember]
        [Column("STCODE")]
        public string StandardCode { get; set; }

        [DataMember]
        [Column("EVCAT")]
        public string EventCategory { get; set; }

        [DataMember]
        [Column("RLDES")]
        public string ReceiverLinePrefix { get; set; }

		[DataMember]
		[Column("TXID")]
		public string TransmitterId { get; set; }

        [DataMember]
        [Column("AREA")]
        public string AreaId { get; set; }

        [DataMember]
        [Column("ZONE")]
        public string ZoneId { get; set; }

        /// <summary>
        /// MonitoringGroupId is nullable, so a null column stays null rather than zero.
        /// </summary>
        [DataMember]
        [Column("MONGRP")]
        public int? MonitoringGroupId { get; set; }

        [DataMember]
        [Column("KEEPSIGS")]
        public bool KeepSignals { get; set; }

		[DataMember]
		[Column("PSERIALNO")]
		public int TechnicianSerialNo { get; set; }

        /// <summary>
        /// Specify whether this setting should be applied to sub-accounts or not.
        /// </summary>
        [DataMember]
        public bool IncludeSubAccounts { get; set; }

        /// <summary>
        /// True if the Advanced On Test feature is enabled
        /// </summary>
        [DataMember]
        public bool AdvancedOnTest { get; set; }

        /// <summary>
        /// Indicates if the out of service is permanent
        /// </summary>
        [DataMember]
        public bool Permanent { get; set; }

        /// <summary>
        /// Indicates if the out of service is temporary
        /// </summary>
        [DataMember]
        public bool Temporary { get; set; }

        /// <summary>
        /// Indicates if the out of service is new and does not exists on the database yet
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }

        /// <summary>
        /// List of impacted customers because of an OOS
        /// </summary>
        [DataMember]
        public List<OutOfServiceImpactedCustomer> ImpactedCustomers { get; set; }
    }

    /// <summary>
    /// Collection of out-of-service entries with no scope properties of its own.
    /// </summary>
    [DataContract]
    public class OutOfServiceList : ResourceList<OutOfService>
    {
        public OutOfServiceList() { }

        public OutOfServiceList(IList<OutOfService> list) : base(list) { }
    }
}
