using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// List of receiver line prefixes
    /// </summary>
    [DataContract]
    public class ReceiverLinePrefixList : ResourceList<ReceiverLinePrefix>
	{
        /// <summary>
        /// Create a new, empty list of ReceiverLinePrefix.
        /// </summary>
        public ReceiverLinePrefixList() : base ()
        {
        }
    }
}
