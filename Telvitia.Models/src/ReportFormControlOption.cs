namespace Telvitia.Models
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ReportFormControlOption
    /// </summary>
    [DataContract]
    public class ReportFormControlOption
    {
        #region Properties

        /// <summary>
        /// Property Value contains the string representation of the value for an option for a select option.
        /// </summary>
        [DataMember]
        public String Value { get; set; }

        /// <summary>
        /// Property Description represents the string description of the value shown in the UI control.
        /// </summary>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Property Selected represents the selected value of the option.
        /// </summary>
        [DataMember]
        public Boolean Selected { get; set; }

        /// <summary>
        /// The constructor leaves SelectionType, Requires and RequireValue null.
        /// </summary>
        [DataMember]
        public String[] SelectionType { get; set; }

        [DataMember]
        public String Requires { get; set; }

        [DataMember]
        public String RequireValue { get; set;}
        #endregion

        #region Constructors

        /// <summary>
        /// Default ctor.
        /// </summary>
        public ReportFormControlOption()
        { }

        /// <summary>
        /// Ctor that accepts a simple description, value, and selection state.
        /// </summary>
        /// <param name="description">Desc value shown to user.</param>
        /// <param name="value">Actual data value.</param>
        /// <param name="selected">True or False to define if selected.</param>
        public ReportFormControlOption(String description, String value, Boolean selected = false)
        {
            // The parameters take description first and value second. Swapping the arguments
            // silently swaps the display text and the data value.
            Value = value;
            Description = description;
            // Selected defaults to false when the third argument is omitted.
            Selected = selected;
        }
        #endregion
    }
}
