namespace Telvitia.Models {
    /// <summary>
    /// Types of documents known to the reporting service
    /// </summary>
    public enum ReportDocumentType {
        /// <summary>
        /// Explicit codes 0-2. The trailing comma lets members be appended.
        /// </summary>
        Pdf = 0,
        Rtf = 1,
        Text = 2,
    }
}
