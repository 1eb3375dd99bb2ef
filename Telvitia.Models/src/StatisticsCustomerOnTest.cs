namespace Telvitia.Models
{
    using Telvitia.Models.Attributes;
	using System;
	using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for StatisticsCustomerOnTest
    /// </summary>
    [DataContract]
    public class StatisticsCustomerOnTest
    {
        #region Properties

        /// <summary>
        /// Property CustomerSerialNo contains value
        /// for general business logic
        /// </summary>
        [Column("SERIALNO")]
        [DataMember]
        public Int32 CustomerSerialNo { get; set; }

        /// <summary>
        /// Property ContId contains value
        /// for general business logic
        /// </summary>
        [Column("CONTID")]
        [DataMember]
        public String ContId { get; set; }

        /// <summary>
        /// Property Name contains value
        /// for general business logic
        /// </summary>
        [Column("FULLNAME")]
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Property StartDate contains value
        /// for general business logic
        /// </summary>
        [Column("SRVSTART")]
        [DataMember]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Property EndDate contains value
        /// for general business logic
        /// </summary>
        [Column("SRVEND")]
        [DataMember]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Property Description contains value
        /// for general business logic
        /// </summary>
        [Column("DESCR")]
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Property Type represents the contact type of the attached contact record.
        /// </summary>
        [DataMember]
        public ContactType Type { get; set; }

        /// <summary>
        /// Property SerialNo represents the serialno associated with all of these sections.
        /// </summary>
        [DataMember]
        public Int32 SerialNo { get; set; }

        /// <summary>
        /// Property IncludeSubDealer
        /// </summary>
        [DataMember]
        public Boolean IncludeSubDealer { get; set; }

        /// <summary>
        /// Type, SerialNo, IncludeSubDealer and this member have no Column, so they are not read
        /// from the row. The row's SERIALNO goes to CustomerSerialNo, not SerialNo.
        /// </summary>
        [DataMember]
        public TypeOfSummaryDetail SummaryDetailType { get; set; }

        #endregion
    }


    /// <summary>
    /// Summary description for StatisticsCustomerOnTestList.
    /// </summary>
    public class StatisticsCustomerOnTestList
        : System.Collections.Generic.List<StatisticsCustomerOnTest>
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
        /// Property IncludeSubDealer
        /// </summary>
        [DataMember]
        public Boolean IncludeSubDealer { get; set; }

        /// <summary>
        /// This list derives from List&lt;T&gt; without a data contract of its own. Serializers
        /// that treat it as a collection write only the items, so these header properties are
        /// carried only where they are copied explicitly.
        /// </summary>
        [DataMember]
        public TypeOfSummaryDetail SummaryDetailType { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Manually built default constructor
        /// </summary>
        public StatisticsCustomerOnTestList()
            : base()
        { }

        /// <summary>
        /// Manually built constructor
        /// </summary>
        /// <param name="list">List of StatisticsCustomerOnTest.</param>
        public StatisticsCustomerOnTestList(System.Collections.Generic.IList<StatisticsCustomerOnTest> list)
            : base(list)
        { }
        #endregion
    }

}
