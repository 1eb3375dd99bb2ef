// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>
    /// Report form section types based on enum values in HTML file TelvitiaWebapp\src\reports\report-form.html (first appearance: release 2.1.20).
    /// </summary>
    public enum ReportFormSectionType
    {
        /// <summary>
        /// Unknown (0) is the default for a section not set.
        /// </summary>
        Unknown = 0,
        MainSection = 1,
        OptionsSection = 2,
        AdvancedSection = 3
    }
}
