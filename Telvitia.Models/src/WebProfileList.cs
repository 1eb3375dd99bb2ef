using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Telvitia.Models
{
    /// <summary>
    /// A model representing a PROFILE database object.
    /// </summary>
    [DataContract]
    [Table("PROFILE")]
    public class WebProfile : Resource
    {
        /// <summary>
        /// Gets or sets the last update. (LASTUPD)
        /// </summary>
        /// <value>
        /// The last update.
        /// </value>
        [DataMember]
        [Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Gets or sets the creation date. (CREDATE)
        /// </summary>
        /// <value>
        /// The creation date.
        /// </value>
        [DataMember]
        [Column("CREDATE")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the profile no. (PROFNO)
        /// </summary>
        /// <value>
        /// The profile no.
        /// </value>
        [DataMember]
        [PrimaryKey(0)]
        [Column("PROFNO")]
        public int ProfileNo { get; set; }

        /// <summary>
        /// Gets or sets the description. (DESCR)
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebProfile" /> class.
        /// </summary>
        public WebProfile()
        {
        }
    }

    /// <summary>
    /// A list of WebProfile models.
    /// </summary>
    [DataContract]
    public class WebProfileList : ResourceList<WebProfile>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebProfileList"/> class.
        /// </summary>
        public WebProfileList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebProfileList"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public WebProfileList(IList<WebProfile> list)
            : base(list)
        {
        }
    }
}
