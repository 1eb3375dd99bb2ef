using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Application Type is a kind of process (Hawk, NetLink, INOVAH, ...). 
    /// </summary>
    [DataContract]
    [Table("APPTYPE")]
    public class ApplicationType : Resource
    {

        /// <summary>
        /// The unique Application Type Id.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("APPTYPE")]
        public int Id { get; set; }
        /// <summary>
        /// Application Type description.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(50)]
        [Column("DESCR")]
        public string Description { get; set; }
        /// <summary>
        /// Application connection type. Endpoint, client or server.
        /// </summary>
        [DataMember]
        [Column("CONAPPTYPE")]
        public int ConnectApplicationType { get; set; }
        /// <summary>
        /// If the application connects to the Logger.
        /// </summary>
        [DataMember]
        [Column("CONLOGGER")]
        public bool ConnectToLogger { get; set; }
        /// <summary>
        /// The service name.
        /// </summary>
        [DataMember]
        [StringLength(100)]
        [Column("SERVICENAME")]
        public string ServiceName { get; set; }
        /// <summary>
        /// The light indicator flag. Green, Red or Both.
        /// </summary>
        [DataMember]
        [Column("LED")]
        public int Light { get; set; }
        /// <summary>
        /// The application group. NetLinks, NativeLinks, All, None
        /// </summary>
        [DataMember]
        [Column("APPGRP")]
        public int ApplicationGroup { get; set; }
        /// <summary>
        /// If application had dependences. NativeLink depends of SocketPort to work.
        /// </summary>
        [DataMember]
        [Column("DEPEND")]
        public int Depend { get; set; }
        /// <summary>
        /// If the application can have multiple entries.
        /// </summary>
        [DataMember]
        [Column("ALLOWMULTI")]
        public bool AllowMultiEntries { get; set; }
    }
}
