/*
 * AreaList is a serializable list of Area records that also carries its owner's serial and system
 * numbers. It is tagged with the same profile path string as Area.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Implements a List of Areas
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|Systems|Areas")]
    public class AreaList : ResourceList<Area>
    {
        #region Properties
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public int SystemNo { get; set; }
        #endregion

        #region Constructors
        public AreaList()
        { }

        public AreaList(IList<Area> areas)
            :base(areas)
        { }
        #endregion

        /// <summary>
        /// Every contained Area has its SerialNo and SystemNo overwritten with the list's values.
        /// For example, a list with SystemNo 7 sets each area's SystemNo to 7 while each area keeps
        /// its own AreaId. An empty list is left unchanged.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (Area area in this)
            {
                area.SerialNo = SerialNo;
                area.SystemNo = SystemNo;
            }
        }
    }
}
