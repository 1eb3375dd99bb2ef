/*
 * A list of billing codes; the second constructor hands the given list to the base list class.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class BillingCodesList : ResourceList<BillingCodes>
    {
        public BillingCodesList()
        {
        }

        public BillingCodesList(IList<BillingCodes> list)
            : base(list)
        {
        }
    }
}
