namespace Telvitia.Models
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Telvitia.Models.Attributes;

    /// <summary>
    /// The list carries the SerialNo shared by its items, and ReparentChildren copies that value
    /// down into each item.
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|Plans")]
    public class PlanItemsList
        : ResourceList<PlanItems>
    {
        #region Properties

        /// <summary>
        /// Property SerialNo contains value 
        /// for general
        /// business logic.
        /// </summary>
        [DataMember]
        public Int32 SerialNo { get; set; }

        #endregion
        #region Constructors
        /// <summary>
        /// Manually built default constructor
        /// </summary>
        public PlanItemsList()
            : base()
        { }

        /// <summary>
        /// Manually built constructor
        /// </summary>
        /// <param name="list">List of PlanItems.</param>
        public PlanItemsList(IList<PlanItems> list)
            : base(list)
        { }

        #endregion
        #region Methods
        /// <summary>
        /// Update the parent serialnos of all children.
        /// </summary>
        public override void ReparentChildren()
        {
            // An empty list changes nothing. If the list SerialNo was never set, every item gets
            // 0.
            foreach (PlanItems item in this)
            {
                // Only SerialNo is copied. PlanNo, Layer and ItemNumber stay as each item holds
                // them.
                item.SerialNo = SerialNo;
            }
        }

        #endregion
    }
}
