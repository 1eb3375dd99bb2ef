/*
 * ScheduleWindowCodeList is a serializable list of ScheduleWindowCode records with a WindowCode of
 * its own. With no ReparentChildren override here, that code is not pushed onto the items.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telvitia.Models
{
    /// <summary>
    /// Defines a collection of ScheduleWindowCodes
    /// </summary>
    [DataContract]
    public class ScheduleWindowCodeList : ResourceList<ScheduleWindowCode>
    {
        #region Properties
        [DataMember]
        public string WindowCode { get; set; }
        #endregion

        #region Constructors
        public ScheduleWindowCodeList()
            : base()
        { }

        public ScheduleWindowCodeList(IList<ScheduleWindowCode> list)
            : base(list)
        { }
        #endregion
    }
}
