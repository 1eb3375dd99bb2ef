namespace Telvitia.Models
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ReportForm
    /// </summary>
    [DataContract]
    public class ReportForm
        : Resource
    {
        #region Properties

        /// <summary>
        /// Property ReportId contains the id of the report form specific report (ie, 101011, 302010, etc)
        /// Note: this is not an enum because things that show up in the system in the future
        /// will not have explicit enum types.  So, there is not a clear and present advantage
        /// in this case.  If there were some specific behavior or control that would get exercised
        /// based on ReportId, it could be an enum, but because the behavior is very loosely coupled
        /// to this value, it does not make sense.
        /// </summary>
        [DataMember]
        public Int32 ReportId { get; set; }

        /// <summary>
        /// Since some reports have sub reports (such as customer performance forms)
        /// we need a way to differentiate the sub ids.
        /// </summary>
        [DataMember]
        public Int32 ReportSubId { get; set; }

        /// <summary>
        /// Property Name specifies the descriptive name of the Report Form Queue.
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Property Description specifies the specific one-line description of the purpose of this queue.
        /// </summary>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Property Priority is the specific queue priority for this report.
        /// </summary>
        [DataMember]
        public Int32 Priority { get; set; }

        /// <summary>
        /// Property UserId contains the user id under which the request was submitted.
        /// </summary>
        [DataMember]
        public String UserId { get; set; }

        /// <summary>
        /// Property ContactType contains the type of contact record being used.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Property SerialNo contains the serialno of the contact being used.
        /// </summary>
        [DataMember]
        public Int32 SerialNo { get; set; }

        /// <summary>
        /// Property IsCustom contains whether this form is a custom form.
        /// </summary>
        [DataMember]
        public Boolean IsCustom { get; set; }

        /// <summary>
        /// Property Sections represents all of the sections that are
        /// part of report instances of this form.
        /// </summary>
        [DataMember]
        public ReportFormSectionList Sections { get; set; }

        /// <summary>
        /// Property ReportControls contains definitions for all non-param report controls.
        /// </summary>
        [DataMember]
        public ReportFormControlDefinitionList ReportControls { get; set; }

        /// <summary>
        /// Property ReportQueueDetails of the associated report templates.
        /// </summary>
        [DataMember]
        public ReportQueueDetailList ReportQueueDetails { get; set; }

        /// <summary>
        /// Last queued request status for this report.
        /// </summary>
        [DataMember]
        public ReportQueueRequestStatus RequestStatus { get; set; }

        /// <summary>
        /// Property ReportListDetails represents the list of reportlistitemdetails related to this
        /// report id.
        /// </summary>
        [DataMember]
        public ReportListItemDetailList ReportListDetails { get; set; }

        /// <summary>
        /// Property Id represents the id of this report form.
        /// </summary>
        [DataMember]
        public Int32 Id { get; set; }
        #endregion
    }
}
