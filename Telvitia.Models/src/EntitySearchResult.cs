using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Entity Search Result Class
    /// </summary>
    [DataContract]
    [Table("CONTSEARCH")]
    public class EntitySearchResult
    {
        /// <summary>
        /// Entity Search Result SerialNo Property
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// Entity Search Result EntityId Property
        /// </summary>
        [DataMember]
        [Column("CONTID")]
        public string EntityId { get; set; }

        /// <summary>
        /// Entity Search Result Name Property
        /// </summary>
        [DataMember]
        [Column("FULLNAME")]
        public string Name { get; set; }

        /// <summary>
        /// Entity Search Result City Property
        /// </summary>
        [DataMember]
        [Column("CITY")]
        public string City { get; set; }

        /// <summary>
        /// Entity Search Result Region Property
        /// </summary>
        [DataMember]
        [Column("REGION")]
        public string Region { get; set; }

        /// <summary>
        /// Entity Search Result Phone Number Property
        /// </summary>
        [DataMember]
        [Column("CONTPOINT")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Entity Search Result MatchingParameterIds Property
        /// </summary>
        [DataMember]
        public List<int> MatchingParameterIds { get; set; }

        /// <summary>
        /// Entity Search Result SubType Property
        /// </summary>
        [DataMember]
        [Column("SUBTYPE")]
        public int SubType { get; set; }

        /// <summary>
        /// Entity Search Result SubTypeDescription Property
        /// </summary>
        [DataMember]
        public string SubTypeDescription { get; set; }
    }
}
