/*
 * Collection of RecentCustomer items with only a parameterless constructor.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class RecentCustomerList : ResourceList<RecentCustomer>
    {
        public RecentCustomerList() {}
    }
}
