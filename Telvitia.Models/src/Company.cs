/*
 * Represents a company contact stored in COMPANY. It holds a last-update stamp, a schedule number
 * and limits on remote resets, plus the child collections a company owns: contacts, call lists,
 * comments, schedules, scheduled reports, billing data, transmitter ID ranges, reverse commands
 * and geofence groups. Only the scalar fields carry Column attributes. Branding, the logon message
 * and every list are serialized with the company but name no column.
 */
using System;
using System.Runtime.Serialization;
using Telvitia;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("COMPANY")]
    [ProfilePath("Maintenance|Company")]
	public class Company : Contact
	{
		[DataMember]
		[Column("LASTUPD")]
		public DateTime LastUpdate { get; set; }

		[DataMember]
		[Column("OOSCHEDNO")]
		public string ScheduleNo { get; set; }

		#region Partner Fields
		/// <summary>
		/// Each remote-reset allowance is paired with the day count in the property after it, once
		/// for policed and once for non-policed resets.
		/// </summary>
		[DataMember]
		[Column("RRPOLALLOW")]
		public int NumPolicedRemoteResetsAllowed { get; set; }

		[DataMember]
		[Column("RRPOLDAYS")]
		public int NumDaysPolicedRemoteResetsAllowedIn { get; set; }

		[DataMember]
		[Column("RRNOPOLALLOW")]
		public int NumNonPolicedRemoteResetsAllowed { get; set; }

		[DataMember]
		[Column("RRNOPOLDAYS")]
		public int NumDaysNonPolicedRemoteResetsAllowedIn { get; set; }

		/// <summary>
		/// ActionPatterns sits in the partner region but has no Column attribute, unlike the four
		/// counts above it.
		/// </summary>
		[DataMember]
		public ActionPatternList ActionPatterns { get; set; }
		#endregion

		[DataMember]
		public Branding Branding { get; set; }

		#region House Fields
		[DataMember]
		public ContactListList ContactList { get; set; }

		[DataMember]
		public CallListList CallLists { get; set; }

		[DataMember]
		public CommentList Comments { get; set; }

		[DataMember]
		public GeneralScheduleList GeneralSchedules { get; set; }

		[DataMember]
		public ReportListList ScheduledReports { get; set; }

		[DataMember]
		public BillingChargeList BillingCharges { get; set; }

		[DataMember]
		public BillingPriceList BillingPrices { get; set; }

		[DataMember]
		public TransmitterIdRangeList CompanyTransmitterIdRanges { get; set; }
		#endregion

		[DataMember]
		public BillingRateList BillingRates { get; set; }
        
        [DataMember]
		public ReverseCommandList ReverseCommands { get; set; }

		[DataMember]
		public GeoFenceGroupList GeoFenceGroups { get; set; }

        [DataMember]
        public LogonMessage LogonMessage { get; set; }
	}
}
