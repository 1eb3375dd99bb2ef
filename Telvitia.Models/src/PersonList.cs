/*
 * List of persons for one serial number, built empty or from an existing list of Person items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    public class PersonList : ResourceList<Person>
    {
        public PersonList() { }

        public PersonList(IList<Person> list)
            : base(list)
        {
        }

        [DataMember]
        public int SerialNo { get; set; }
    }
}
