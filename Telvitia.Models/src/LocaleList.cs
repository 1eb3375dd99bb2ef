/*
 * Collection of Locale records with only a parameterless constructor.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class LocaleList : ResourceList<Locale>
    {
        public LocaleList() { }
    }
}
