namespace Telvitia.Models
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ReportFormSection
    /// </summary>
    [DataContract]
    public class ReportFormSection
        : Resource
    {
        #region Properties

        /// <summary>
        /// Property Type represents the contact type of the attached contact record.
        /// </summary>
        [DataMember]
        public ContactType Type { get; set; }

        /// <summary>
        /// Property SerialNo represents the actual serialnoX of the associated contact record
        /// starting at 0. So, for example, it queue detail, this would be 0. For the
        /// first custchild, this would be 0, for the second 1, etc.
        /// </summary>
        [DataMember]
        public Int32 SerialNo { get; set; }

        /// <summary>
        /// Property ReportId represents the formxxxx specific report form id used in the SectionBuilder.
        /// </summary>
        [DataMember]
        public Int32 ReportId { get; set; }

        /// <summary>
        /// Property SectionId represents the id of the section that this section instance
        /// is associated with. This is the basic description of this section on the client
        /// and will be the name of the corresponding .js file.
        /// 
        /// So, for example, if ParamSection is the sectionid, the client will
        /// callback and request "parametersection.js".
        /// </summary>
        [DataMember]
        public ReportFormSectionType SectionId { get; set; }

        /// <summary>
        /// Property Name is the unique id of this set of controls for this contact record on
        /// the client side.
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Property ControlDefs represents the actual control definitions for this section.
        /// </summary>
        [DataMember]
        public ReportFormControlDefinitionList ControlDefs { get; set; }
        #endregion
    }
}
