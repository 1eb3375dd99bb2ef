using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a response from a Quicksearch api call. Identifies a collection of contacts or customers with a given pagination
    /// </summary>
    [DataContract]
    public class QuickSearchPage : Resource
    {
        /// <summary>
        /// Current page number.
        /// </summary>
        [DataMember]
        public int PageNumber { get; set; }

        /// <summary>
        /// Maximum number of results per page.
        /// </summary>
        [DataMember]
        public int PageSize { get; set; }

        /// <summary>
        /// Number of matches across all pages.
        /// </summary>
        [DataMember]
        public int Total { get; set; }

        /// <summary>
        /// Number of results carried on this page.
        /// </summary>
        [DataMember]
        public int Included { get; set; }

        /// <summary>
        /// Total page count; for example, a Total of 45 with a PageSize of 20 gives 3 pages.
        /// </summary>
        [DataMember]
        public int Pages { get; set; }

        /// <summary>
        /// Search text that produced this page.
        /// </summary>
        [DataMember]
        public string Query { get; set; }

        /// <summary>
        /// Results on this page.
        /// </summary>
        [DataMember]
        public List<QuickSearchResult> Results { get; set; }
    }
}
