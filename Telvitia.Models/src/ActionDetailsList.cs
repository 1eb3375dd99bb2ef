/*
 * Serializable list of ActionDetails rows, built empty or from an existing list passed to the
 * ResourceList base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ActionDetailsList : ResourceList<ActionDetails>
    {
        public ActionDetailsList()
        { }

        public ActionDetailsList(IList<ActionDetails> list)
            : base(list)
        { }
    }
}
