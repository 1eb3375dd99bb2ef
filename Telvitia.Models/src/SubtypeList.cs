/*
 * A serializable collection of Subtype rows. It is built empty or filled from an existing list,
 * and ResourceList handles both cases.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class SubtypeList : ResourceList<Subtype>
    {
        public SubtypeList()
            : base()
        {
        }   //  constructor

        public SubtypeList(IList<Subtype> list)
            : base(list)
        {
        }   //  constructor
    }   //  SubtypeList
}
