/*
 * Represents one customer line in a summary, with counts and optional detail lists for alarms,
 * tests, alarm activity, maintenance issues and expired permits; the class has no Table attribute.
 * CustomerSummaryDetailList carries the query settings. Its ReparentChildren copies the owner
 * type, serial number, sub-dealer flag and detail type onto every line.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class CustomerSummaryDetail : Resource
	{
		[DataMember]
		public int CustomerSerialNo { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string ContId { get; set; }

		[DataMember]
		public DateTime StatusDate { get; set; }

		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
		public ContactType Type { get; set; }

		[DataMember]
		public int Hours { get; set; }

		[DataMember]
		public int AlarmCount { get; set; }

		[DataMember]
		public bool IncludeSubDealers { get; set; }

		[DataMember]
		public StatisticsCustomersInAlarmDetailList AlarmDetails { get; set; }

		[DataMember]
		public StatisticsCustomerOnTestList OnTestDetails { get; set; }

		[DataMember]
		public AlarmActivityDetailList AlarmActivityDetails { get; set; }

		[DataMember]
		public StatisticsMaintenanceDetailList NewMaintenanceIssues { get; set; }

		[DataMember]
		public StatisticsMaintenanceDetailList UnresolvedMaintenanceIssues { get; set; }

		[DataMember]
		public StatisticsExpiredPermitsDetailList ExpiredPermitDetails { get; set; }

		[DataMember]
		public SummaryDetailType SummaryDetailType { get; set; }
	}

	[DataContract]
	public class CustomerSummaryDetailList : ResourceList<CustomerSummaryDetail>
	{
		/// <summary>
		/// These list-level values lack DataMember, so a DataContract serializer does not send them
		/// with the list.
		/// </summary>
		public ContactType Type { get; set; }

		public SummaryDetailType SummaryDetailType { get; set; }

		public int SerialNo { get; set; }

		public bool IncludeSubDealers { get; set; }

		public int Hours { get; set; }

		public SummaryType SummaryType { get; set; }

		/// <summary>
		/// Not to be confused with Count which has the number of entries
		/// returned. The TotalCount is the TOTAL results from the database.
		/// </summary>
		public int TotalCount { get; set; }

		public CustomerSummaryDetailList()
		{
		}

		public CustomerSummaryDetailList(IList<CustomerSummaryDetail> list)
			: base(list)
		{
		}

		public override void ReparentChildren()
		{
			// Hours and SummaryType are not copied, so each line keeps its own Hours. With
			// SerialNo 7 and IncludeSubDealers true, every line gets 7 and true, along with the
			// list's Type and SummaryDetailType.
			foreach (var csd in this)
			{
				csd.Type = Type;
				csd.SerialNo = SerialNo;
				csd.IncludeSubDealers = IncludeSubDealers;
				csd.SummaryDetailType = this.SummaryDetailType;
			}
		}
	}
}
