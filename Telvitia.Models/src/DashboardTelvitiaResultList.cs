using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// This adds nothing to ResourceList; it exists to give a concrete DataContract type for lists
    /// of DashboardTelvitiaResult.
    /// </summary>
    [DataContract]
    public class DashboardTelvitiaResultList : ResourceList<DashboardTelvitiaResult>
    {
    }
}
