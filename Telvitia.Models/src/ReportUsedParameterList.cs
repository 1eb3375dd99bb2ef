namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ReportUsedParameterList
    /// </summary>
    [DataContract]
    public class ReportUsedParameterList
        : ResourceList<ReportUsedParameter>
    {
        #region Constructors

        /// <summary>
        /// Manually built default constructor
        /// </summary>
        public ReportUsedParameterList()
            : base()
        { }

        /// <summary>
        /// Manually built constructor
        /// </summary>
        /// <param name="list">List of ReportUsedParameter.</param>
        public ReportUsedParameterList(IList<ReportUsedParameter> list)
            : base(list)
        { }
        #endregion

        /// <summary>
        /// Property ContactType represents the contact associated with all of these sections.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Property SerialNo represents the serialno associated with all of these sections.
        /// </summary>
        [DataMember]
        public Int32 SerialNo { get; set; }

        [DataMember]
        public Int32 ReportId { get; set; }

        #region Methods

        /// <summary>
        /// Update the parent serialnos of all children.
        /// </summary>
        public override void ReparentChildren()
        {
            // The item's ContactType, ReportId and SerialNo have neither Column nor DataMember, so
            // this copy is the only place shown that fills them.
            foreach (ReportUsedParameter rup in this)
            {
                // An empty list changes nothing. If the list values were never set, the items get
                // the enum default and 0.
                rup.ReportId = this.ReportId;
                rup.ContactType = this.ContactType;
                rup.SerialNo = SerialNo;
            }
        }
        #endregion
    }
}
