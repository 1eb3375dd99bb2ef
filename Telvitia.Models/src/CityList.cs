using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// List of cities.
    /// </summary>
    [DataContract]
    public class CityList : ResourceList<City>
    {
        /// <summary>
        /// Items keep their own RegionId until ReparentChildren runs.
        /// </summary>
        public CityList() { }
        public CityList(IList<City> list) : base(list) { }

        /// <summary>
        /// Region number of the parent all childs will persist.
        /// </summary>
        [DataMember]
        public int RegionId { get; set; }

        /// <summary>
        /// Re-parent the Cities to a Region.
        /// </summary>
        public override void ReparentChildren()
        {
            // Every city is forced onto the list's RegionId. If that was never set, this writes 0.
            foreach (City city in this)
            {
                city.RegionId = this.RegionId;
            }
        }
    }
}
