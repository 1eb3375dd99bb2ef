/*
 * Holds one row of a quick search read from the QUICKSEARCH table. QuickSearchPage carries these
 * rows in its Results list.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a search result with (name,address,serial number,id)
    /// </summary>
    [DataContract]
    [Table("QUICKSEARCH")]
    public class QuickSearchResult : Resource
    {
        /// <summary>
        /// No property here has a PrimaryKey attribute, unlike the table-backed models such as
        /// Permit.
        /// </summary>
        [DataMember]
        [Column("SEARCHKEY")]
        public int SearchKey { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// Holds the text id from CONTID, which is separate from the numeric SerialNo.
        /// </summary>
        [DataMember]
        [Column("CONTID")]
        public string Id { get; set; }

        [DataMember]
        [Column("FULLNAME")]
        public string Name { get; set; }

        [DataMember]
        [Column("ADDR1")]
        public string Addr1 { get; set; }

        [DataMember]
        [Column("CITY")]
        public string City { get; set; }

        [DataMember]
        [Column("REGION")]
        public string Region { get; set; }

        /// <summary>
        /// RESULT1 and RESULT2 are exposed under generic names.
        /// </summary>
        [DataMember]
        [Column("RESULT1")]
        public string Extra1 { get; set; }

        [DataMember]
        [Column("RESULT2")]
        public string Extra2 { get; set; }

        /// <summary>
        /// Maps to INSTNO, the same column that UserInfo maps to DealerNo.
        /// </summary>
        [DataMember]
        [Column("INSTNO")]
        public int DealerSerialNo { get; set; }
    }
}
