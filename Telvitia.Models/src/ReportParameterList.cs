/*
 * ReportParameterList is a serializable list of ReportParameter records with a ReportId of its
 * own. It has no ReparentChildren override, so that id is not copied onto the items here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a List of ReportParameters
    /// </summary>
    [DataContract]
    public class ReportParameterList : ResourceList<ReportParameter>
    {
        #region Properties
        [DataMember]
        public int ReportId { get; set; }
        #endregion

        #region Constructors
        public ReportParameterList()
        { }

        public ReportParameterList(IList<ReportParameter> list)
            : base(list)
        { }
        #endregion
    }
}
