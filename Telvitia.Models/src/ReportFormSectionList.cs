namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ReportFormSectionList
    /// </summary>
    [DataContract]
    public class ReportFormSectionList
        : ResourceList<ReportFormSection>
    {
        #region Properties

        /// <summary>
        /// Property Type represents the contact associated with all of these sections.
        /// </summary>
        [DataMember]
        public ContactType Type { get; set; }

        /// <summary>
        /// Property SerialNo represents the serialno associated with all of these sections.
        /// </summary>
        [DataMember]
        public Int32 SerialNo { get; set; }

        /// <summary>
        /// This class does not override ReparentChildren, so Type, SerialNo and ReportId are not
        /// copied onto the sections here.
        /// </summary>
        [DataMember]
        public Int32 ReportId { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Manually built default constructor
        /// </summary>
        public ReportFormSectionList()
            : base()
        { }

        /// <summary>
        /// Manually built constructor
        /// </summary>
        /// <param name="list">List of ReportFormSection.</param>
        public ReportFormSectionList(IList<ReportFormSection> list)
            : base(list)
        { }
        #endregion
    }
}
