/*
 * A serializable, typed collection of ApplicationType records; unlike the city and comment lists,
 * it carries no parent keys to copy onto its items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// List of Application Types.
    /// </summary>
    [DataContract]
    public class ApplicationTypeList : ResourceList<ApplicationType>
    {
        public ApplicationTypeList() { }
        public ApplicationTypeList(IList<ApplicationType> list) : base(list) { }
    }
}
