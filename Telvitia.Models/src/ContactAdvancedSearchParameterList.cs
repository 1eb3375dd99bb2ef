/*
 * Holds search parameters for one ContactType and pushes that type down into every item.
 */
using System.Linq;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ContactAdvancedSearchParameterList : ResourceList<ContactAdvancedSearchParameter>
    {
        [DataMember]
        public ContactType ContactType { get; set; }

        public override void ReparentChildren()
        {
            // Runs the base reparenting first, then stamps the list's ContactType onto each item,
            // replacing whatever the item held.
            base.ReparentChildren();
            foreach (ContactAdvancedSearchParameter contactAdvancedSearchParameter in this.ToList())
            {
                contactAdvancedSearchParameter.ContactType = this.ContactType;
            }
        }
    }
}
