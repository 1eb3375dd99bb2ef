namespace Telvitia.Models
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Telvitia.Models.Attributes;

    /// <summary>
    /// The list carries the SerialNo shared by its plans, and ReparentChildren copies that value
    /// down into each plan.
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|Plans")]
    public class PlansList
        : ResourceList<Plans>
    {
        #region Properties

        /// <summary>
        /// Property SerialNo contains value 
        /// for general
        /// business logic.
        /// </summary>
        [DataMember]
        public Int32 SerialNo { get; set; }

        [DataMember]
        public Boolean FromXml { get; set; }

        #endregion
        #region Constructors
        /// <summary>
        /// Manually built default constructor
        /// </summary>
        public PlansList()
            : base()
        { }

        /// <summary>
        /// Manually built constructor
        /// </summary>
        /// <param name="list">List of Plans.</param>
        public PlansList(IList<Plans> list)
            : base(list)
        { }

        #endregion
        #region Methods
        /// <summary>
        /// Update the parent serialnos of all children.
        /// </summary>
        public override void ReparentChildren()
        {
            // An empty list changes nothing. If the list SerialNo was never set, every plan gets
            // 0.
            foreach (Plans item in this)
            {
                // Only SerialNo is copied. Each plan keeps its own PlanNo.
                item.SerialNo = SerialNo;
            }
        }

        #endregion
    }
}
