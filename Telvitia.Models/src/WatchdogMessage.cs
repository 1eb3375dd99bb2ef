using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// A model representing a WDOGMESS database object.
    /// </summary>
    [DataContract]
    [Table("WDOGMESS")]
    public class WatchdogMessage: Resource
    {
        /// <summary>
        /// Gets or sets the unique identifier. (UNIQUEID)
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        [DataMember]
        [PrimaryKey(1)]
        [Column("UNIQUEID")]
        public int UniqueId { get; set; }

        /// <summary>
        /// Gets or sets the event time. (EVTIME)
        /// </summary>
        /// <value>
        /// The event time.
        /// </value>
        [DataMember]
        [Required]
        [Column("EVTIME")]
        public int EventTime { get; set; }

        /// <summary>
        /// Gets or sets the offset. (OFFSET)
        /// </summary>
        /// <value>
        /// The offset.
        /// </value>
        [DataMember]
        [Required]
        [Column("OFFSET")]
        public int Offset { get; set; }

        /// <summary>
        /// Gets or sets the category. (CAT)
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        [DataMember]
        [Required]
        [Column("CAT")]
        public int Category { get; set; }

        /// <summary>
        /// Gets or sets the priority. (PRIORITY)
        /// </summary>
        /// <value>
        /// The priority.
        /// </value>
        [DataMember]
        [Required]
        [Column("PRIORITY")]
        public int Priority { get; set; }

        /// <summary>
        /// Gets or sets the identifier. (ID)
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember]
        [MaxLength(10)]
        [Column("ID")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the fep. (FEP)
        /// </summary>
        /// <value>
        /// The fep.
        /// </value>
        [DataMember]
        [Column("FEP")]
        public int Fep { get; set; }

        /// <summary>
        /// Gets or sets the receiver. (REC)
        /// </summary>
        /// <value>
        /// The receiver.
        /// </value>
        [DataMember]
        [Column("REC")]
        public int Receiver { get; set; }

        /// <summary>
        /// Gets or sets the line number. (RLINENO)
        /// </summary>
        /// <value>
        /// The line number.
        /// </value>
        [DataMember]
        [Column("RLINENO")]
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the event text. (EVSTRING)
        /// </summary>
        /// <value>
        /// The event text.
        /// </value>
        [DataMember]
        [MaxLength(76)]
        [Column("EVSTRING")]
        public string EventText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is actioned. (ACTIONED)
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is actioned; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("ACTIONED")]
        public bool Actioned { get; set; }

        /// <summary>
        /// Gets or sets the user identifier. (USRID)
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        [DataMember]
        [MaxLength(12)]
        [Column("USRID")]
        public string UserId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WatchdogMessage"/> class.
        /// </summary>
        public WatchdogMessage()
        {
        }
    }

    /// <summary>
    /// List of watchdog messages.
    /// </summary>
    [DataContract]
    public class WatchdogMessageList: ResourceList<WatchdogMessage>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WatchdogMessageList"/> class.
        /// </summary>
        public WatchdogMessageList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WatchdogMessageList"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public WatchdogMessageList(IList<WatchdogMessage> list)
            : base(list)
        {
        }
    }
}
