namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Telvitia.Models;

    /// <summary>
    /// Summary description for ReportFormControlDefinition
    /// </summary>
    [DataContract]
    public class ReportFormControlDefinition
        : Resource
    {
        #region Properties

        /// <summary>
        /// Property Id represents the Id of this control definition.
        /// </summary>
        [DataMember]
        public Int32 Id { get; set; }

        /// <summary>
        /// Property Nullable contains whether or not null values are allowed for this control.
        /// </summary>
        [DataMember]
        public String Nullable { get; set; }

        /// <summary>
        /// Property AllowBlank contains whether or not blank values are allowed for this control.
        /// </summary>
        [DataMember]
        public String AllowBlank { get; set; }

        /// <summary>
        /// Property ControlDataType contains the type of the control to use for the UI side of the control.
        /// </summary>
        [DataMember]
        public String ControlDataType { get; set; }

        /// <summary>
        /// Property SectionId contains the id (ie, serialnolastname) of the generated section that
        /// this control is contained within.
        /// </summary>
        [DataMember]
        public ReportFormSectionType SectionId { get; set; }

        /// <summary>
        /// Property Description contains the short bit of descriptive text about this control
        /// </summary>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Property OptionName represents the specific name used by the back end system.
        /// </summary>
        [DataMember]
        public String OptionName { get; set; }

        /// <summary>
        /// Property DataType represents the type of the control's underlying data.
        /// </summary>
        [DataMember]
        public DataType DataType { get; set; }

        /// <summary>
        /// Property Visible represents whether or not this control is visible in the UI.
        /// </summary>
        [DataMember]
        public Boolean Visible { get; set; }

        /// <summary>
        /// Property ControlType represents the type of control used by the UI design layer to determine
        /// html structure.
        /// </summary>
        [DataMember]
        public String ControlType { get; set; }

        /// <summary>
        /// Property SubType represents the sub type of the control. (range, select, multi_select, checkbox_single)
        /// </summary>
        [DataMember]
        public String SubType { get; set; }

        /// <summary>
        /// Property Checked represents whether or not this control is checked.
        /// </summary>
        [DataMember]
        public Boolean Checked { get; set; }

        /// <summary>
        /// Property ReadOnly represents whether or not this control is readonly.
        /// </summary>
        [DataMember]
        public Boolean ReadOnly { get; set; }

        /// <summary>
        /// Property Sequence represents the ordered layout on the UI for this control definition.
        /// </summary>
        [DataMember]
        public Int32 Sequence { get; set; }

        /// <summary>
        /// Property SimpleVisibleAttribute represents a 1-line comma separated data representation
        /// of whether or not this control is *initially* visible on the client.
        /// </summary>
        [DataMember]
        public String SimpleVisibleAttribute { get; set; }

        /// <summary>
        /// Property Name represents the underlying user id of this control.
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Property Label represents the short descriptive value shown to the user in the UI.
        /// </summary>
        [DataMember]
        public String Label { get; set; }

        /// <summary>
        /// Property DefaultValue represents the default value for this control.
        /// </summary>
        [DataMember]
        public Object[] DefaultValue { get; set; }

        /// <summary>
        /// Property SelectAll represents whether a select drop down should include an extra select all entry.
        /// </summary>
        [DataMember]
        public Boolean SelectAll { get; set; }

        /// <summary>
        /// Property Values contains the possible set of values for a select.
        /// </summary>
        [DataMember]
        public List<ReportFormControlOption> Values { get; set; }

        /// <summary>
        /// Property SendFullSelection represents whether or not the user wants to send the full selection
        /// of select all items to the backend.
        /// </summary>
        [DataMember]
        public Boolean SendFullSelection { get; set; }

        /// <summary>
        /// Property FormValue represents the actual interface to the value that the id/name refers to.
        /// So, if the Id is "abc" then the FormValue will have a Name property that
        /// has the value "abc".
        /// </summary>
        [DataMember]
        public ReportParameter FormValue { get; set; }

        /// <summary>
        /// Property CheckTree represents the hierarchical checktree control.
        /// </summary>
        [DataMember]
        public CheckTree CheckTree { get; set; }

        /// <summary>
        /// Property DisableOptionName represents the option name value which must
        /// become checked (with the default unchecked state) before this control
        /// will be enabled.
        /// </summary>
        [DataMember]
        public String DisableOptionName { get; set; }

        /// <summary>
        /// Property DisableOptionValue represents the option value which must
        /// become checked (with the default unchecked state) before this control
        /// will be enabled.
        /// </summary>
        [DataMember]
        public Object DisableOptionValue { get; set; }

        /// <summary>
        /// Property DisableOptionInverse represents whether the Disable Option should be inverted.
        /// </summary>
        [DataMember]
        public Boolean DisableOptionInverse { get; set; }

        /// <summary>
        /// Property DisableValue represents the value that will disable this control.
        /// </summary>
        [DataMember]
        public Object DisableValue { get; set; }

        /// <summary>
        /// Property MinValue represents the small bounds of valid values for this
        /// control.
        /// </summary>
        [DataMember]
        public Object MinValue { get; set; }

        /// <summary>
        /// Property MaxValue represents the high bounds of valid values for this
        /// control.
        /// </summary>
        [DataMember]
        public Object MaxValue { get; set; }

        /// <summary>
        /// Property RequireOptionName represents the name of the option that is
        /// required to be checked before this control is enabled.
        /// </summary>
        [DataMember]
        public String RequireOptionName { get; set; }

        /// <summary>
        /// Property RequireOptionValue represents the value of the option required
        /// to be checked in order for this control to be enabled.
        /// </summary>
        [DataMember]
        public Object RequireOptionValue { get; set; }

        /// <summary>
        /// Property RequireOptionInverse represents whether to invert the required option.
        /// </summary>
        [DataMember]
        public Boolean RequireOptionInverse { get; set; }

        /// <summary>
        /// Property Checkable represents whether or not this control is checkable.
        /// </summary>
        [DataMember]
        public Boolean Checkable { get; set; }


        /// <summary>
        /// This flag is separate from Checkable, and nothing in this class ties the two together.
        /// </summary>
        [DataMember]
        public Boolean SendCheckableAlways { get; set; }

        /// <summary>
        /// This holds an option name as a string, like DisableOptionName and RequireOptionName.
        /// Nothing here checks that it names an existing control.
        /// </summary>
        [DataMember]
        public String WildcardOptionName { get; set; }

        /// <summary>
        /// This is used when we need specific behavior for adjustments to the drop
        /// down list height.
        /// </summary>
        [DataMember]
        public Double Height { get; set; }

        /// <summary>
        /// This is null unless set, like the other reference-typed members, so consumers must
        /// handle a missing array.
        /// </summary>
        [DataMember]
        public String[] SelectName { get; set; }
        #endregion
    }
}
