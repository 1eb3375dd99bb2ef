/*
 * Typed collection of Country items. Both constructors defer to ResourceList, and the second
 * starts from a given list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CountryList : ResourceList<Country>
    {
        public CountryList() : base() { }
        public CountryList(IList<Country> list) : base(list) { }
    }
}
