namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ReportFormControlDefinitionList
    /// </summary>
    [DataContract]
    public class ReportFormControlDefinitionList
        : ResourceList<ReportFormControlDefinition>
    {
        #region Constructors

        /// <summary>
        /// Manually built default constructor
        /// </summary>
        public ReportFormControlDefinitionList()
            : base()
        { }

        /// <summary>
        /// Manually built constructor
        /// </summary>
        /// <param name="list">List of ReportFormControlDefinition.</param>
        public ReportFormControlDefinitionList(IList<ReportFormControlDefinition> list)
            : base(list)
        { }
        #endregion
    }
}
