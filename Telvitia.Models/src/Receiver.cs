/*
 * Describes one receiver record as a serializable resource. Each property carries the column name
 * it is tagged with and a DataMember mark, so DataContractSerializer includes it. Text properties
 * also carry a StringLength cap. ReceiverList wraps a collection of these records.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("RECEIVERS")]
    public class Receiver : Resource
    {
        /// <summary>
        /// FepNumber and ReceiverNumber are PrimaryKey parts 1 and 2, so the pair, not either one
        /// alone, identifies a receiver.
        /// </summary>
        [PrimaryKey(1)]
        [Column("FEPNO")]
        [DataMember]
        public int FepNumber { get; set; }

        [PrimaryKey(2)]
        [Column("RECNO")]
        [DataMember]
        public int ReceiverNumber { get; set; }

        /// <summary>
        /// Holds a receiver type code of up to 20 characters, with the same RCODE column name and
        /// length cap as ReceiverType.Id.
        /// </summary>
        [Column("RCODE")]
        [StringLength(20)]
        [DataMember]
        public string ReceiverTypeCode { get; set; }

        [Column("DESCR")]
        [StringLength(35)]
        [DataMember]
        public string Description { get; set; }

        [Column("TYPE")]
        [DataMember]
        public int Type { get; set; }

        [Column("PORT")]
        [StringLength(128)]
        [DataMember]
        public string Port { get; set; }

        [Column("PORTSETTINGS")]
        [StringLength(80)]
        [DataMember]
        public string PortSettings { get; set; }

        [Column("SECPORT")]
        [StringLength(128)]
        [DataMember]
        public string SecondaryPort { get; set; }

        [Column("SECPORTSETTINGS")]
        [StringLength(80)]
        [DataMember]
        public string SecondaryPortSettings { get; set; }

        [Column("SOFTCMDRC")]
        [StringLength(80)]
        [DataMember]
        public string DefaultReceiverLineDesignation { get; set; }

        [Column("DEFMONGRP")]
        [DataMember]
        public int DefaultMonitoringGroup { get; set; }

        [Column("RLDES")]
        [StringLength(5)]
        [DataMember]
        public string ReceiverLineDesignation { get; set; }
        
        [Column("TXID")]
        [StringLength(12)]
        [DataMember]
        public string TransmitterId { get; set; }

        [Column("DISABLED")]
        [DataMember]
        public bool Disabled { get; set; }

        /// <summary>
        /// LinkFepNumber and LinkReceiverNumber have the same shape as the key pair; being ints,
        /// they read 0 when never set.
        /// </summary>
        [Column("LINKFEPNO")]
        [DataMember]
        public int LinkFepNumber { get; set; }

        [Column("LINKRECNO")]
        [DataMember]
        public int LinkReceiverNumber { get; set; }
    }
}
