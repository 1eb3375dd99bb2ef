using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// A list of PermitType
    /// </summary>
    [DataContract]
    public class PermitTypeList : ResourceList<PermitType>
    {
        /// <summary>
        /// Create a new, empty list of PermitType.
        /// </summary>
        public PermitTypeList() : base ()
        {
        }

        /// <summary>
        /// Create a new list of PermitType.
        /// </summary>
        /// <param name="list">The permit types to include in the list</param>
        public PermitTypeList(IList<PermitType> list)
            : base(list)
        {
        }
    }
}
