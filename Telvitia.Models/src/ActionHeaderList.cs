/*
 * List of ActionHeader rows that also carries a ContactType and SerialNo. Unlike ActionList, it
 * does not copy these values onto its items.
 */
using System.Collections.Generic;

namespace Telvitia.Models
{
    public class ActionHeaderList : ResourceList<ActionHeader>
    {
        public ActionHeaderList()
        { }

        public ActionHeaderList(IList<ActionHeader> list)
            : base(list)
        { }

        public ContactType ContactType { get; set; }

        public int SerialNo { get; set; }
    }
}
