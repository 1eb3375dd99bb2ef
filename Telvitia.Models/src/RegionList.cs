using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Container class for a list of Region
    /// </summary>
    [DataContract]
    public class RegionList : ResourceList<Region>
    {
        /// <summary>
        /// Create a new, empty list of Region.
        /// </summary>
        public RegionList () : base ()
        {
        }
    }
}
