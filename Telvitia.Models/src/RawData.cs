using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// One receiver signal in RAWDATA, keyed by RawCode alone.
    /// </summary>
    [DataContract]
    [Table("RAWDATA")]
    public class RawData : Resource
    {
        /// <summary>   Gets or sets the raw code. </summary>
        /// <value> The raw code. </value>
        [DataMember]
        [Column("RAWNO")]
        [StringLength(15)]
        [PrimaryKey(1)]
        public string RawCode { get; set; }

        /// <summary>   Gets or sets the type of the receive. </summary>
        /// <value> The type of the receive. </value>
        [DataMember]
        [Column("RCODE")]
        [StringLength(20)]
        public string ReceiveType { get; set; }

        /// <summary>   Gets or sets the event time. </summary>
        /// <value> The event time. </value>
        [DataMember]
        [Column("EVTIME")]
        public DateTime EventTime { get; set; }

        /// <summary>   Gets or sets the event data. </summary>
        /// <value> The event data. </value>
        [DataMember]
        [Column("RAWDATA")]
        [StringLength(1024)]
        public string EventData { get; set; }

        /// <summary>   Gets or sets the FEP number. </summary>
        /// <value> The FEP number. </value>
        [DataMember]
        [Column("FEPNO")]
        public int FepNumber { get; set; }

        /// <summary>   Gets or sets the receiver number. </summary>
        /// <value> The receiver number. </value>
        [DataMember]
        [Column("RECNO")]
        public int ReceiverNumber { get; set; }

        /// <summary>   Gets or sets the line card number. </summary>
        /// <value> The line card number. </value>
        [DataMember]
        [Column("RLINENO")]
        public int LineCardNumber { get; set; }

        /// <summary>   Gets or sets the receiver line designation. </summary>
        /// <value> The receiver line designation. </value>
        [DataMember]
        [Column("RLDES")]
        [StringLength(5)]
        public string ReceiverLineDesignation { get; set; }

        /// <summary>   Gets or sets the identifier of the tx. </summary>
        /// <value> The identifier of the tx. </value>
        [DataMember]
        [Column("TXID")]
        [StringLength(12)]
        public string TransmitterId { get; set; }
    }

    /// <summary>
    /// Serialisable collection of raw receiver signals.
    /// </summary>
    [DataContract]
    public class RawDataList : ResourceList<RawData>
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialisation.
        /// </summary>
        public RawDataList() : base() { }

        /// <summary>
        /// Wraps an existing list of signals.
        /// </summary>
        public RawDataList(IList<RawData> list) : base(list) { }
    }
}
