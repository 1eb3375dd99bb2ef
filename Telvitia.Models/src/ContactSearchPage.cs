/*
 * Bundles a list of ContactSearchResult rows and a list of column names with two integer counts,
 * MaxRows and Total; both lists are null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models;

namespace Telvitia.Models
{
    [DataContract]
    public class ContactSearchPage : Resource
    {
        [DataMember]
        public int MaxRows { get; set; }
        [DataMember]
        public int Total { get; set; }
        [DataMember]
        public List<ContactSearchResult> Results { get; set; }
        [DataMember]
        public List<string> Columns { get; set; }
    }
}
