namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ReportFormList
    /// </summary>
    [DataContract]
    public class ReportFormList
        : ResourceList<ReportForm>
    {
        #region Constructors

        /// <summary>
        /// Manually built default constructor
        /// </summary>
        public ReportFormList()
            : base()
        { }

        /// <summary>
        /// Manually built constructor
        /// </summary>
        /// <param name="list">List of ReportForm.</param>
        public ReportFormList(IList<ReportForm> list)
            : base(list)
        { }
        #endregion
    }
}
