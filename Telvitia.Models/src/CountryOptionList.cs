/*
 * A serializable list of CountryOption entries; the second constructor passes an existing list to
 * the base collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
     [DataContract]
     public class CountryOptionList : ResourceList<CountryOption>
     {
         public CountryOptionList()
         { }

         public CountryOptionList(IList<CountryOption> list)
            : base(list)
        {}
     }
}
