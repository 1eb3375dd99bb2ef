using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// A model representing a WATCHLIST database object.
    /// </summary>
    [DataContract]
    [Table("WATCHLIST")]
    public class WatchList : Resource
    {
        /// <summary>
        /// Gets or sets the serial number. (SERIALNO)
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        /// <summary>
        /// Gets or sets the type. (CONTTYPE)
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [DataMember]
        [Column("CONTTYPE")]
        [PrimaryKey(2)]
        public ContactType Type { get; set; }

        /// <summary>
        /// Gets or sets the customer serial number. (CUSTSERIALNO)
        /// </summary>
        /// <value>
        /// The customer serial number.
        /// </value>
        [DataMember]
        [Column("CUSTSERIALNO")]
        [PrimaryKey(3)]
        public int CustomerSerialNo { get; set; }

        /// <summary>
        /// Gets or sets the display sequence. (DISPSEQ)
        /// </summary>
        /// <value>
        /// The display sequence.
        /// </value>
        [DataMember]
        [Column("DISPSEQ")]
        public int DisplaySequence { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the contact id.
        /// </summary>
        /// <value>
        /// The contact id.
        /// </value>
        [DataMember]
        public string ContId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WatchList" /> class.
        /// </summary>
        public WatchList()
        { 
        }
    }

    /// <summary>
    /// List of WatchList models.
    /// </summary>
    [DataContract]
    public class WatchListList : ResourceList<WatchList>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WatchListList"/> class.
        /// </summary>
        public WatchListList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WatchListList" /> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public WatchListList(IList<WatchList> list) : base(list)
        { 
        }

        /// <summary>
        /// Gets or sets the serial no.
        /// </summary>
        /// <value>
        /// The serial no.
        /// </value>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Gets or sets the contact type.
        /// </summary>
        /// <value>
        /// The contact type.
        /// </value>
        [DataMember]
        public ContactType Type { get; set; }
    }
}
