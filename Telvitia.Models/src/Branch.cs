/*
 * Describes a branch contact stored in the BRANCH table, adding only call lists and child lists,
 * including scheduled reports, to the inherited Contact members. BranchList pairs a collection of
 * branches with a serialized SerialNo. It has no ReparentChildren override here, so that number is
 * not copied onto the branches by this code.
 */
using Telvitia.Models.Attributes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	[Table("BRANCH")]
	[ProfilePath("Maintenance|Branch")]
	// ReSharper disable once InconsistentNaming
	public class Branch : Contact
	{
		#region Lists

		[DataMember]
		public CallListList CallLists { get; set; }

		#endregion

		#region Reparenting Lists

		[DataMember]
		public AttentionList ListOfAttentions { get; set; }

		[DataMember]
		public CommentList Comments { get; set; }

		[DataMember]
		public MaintenanceList MaintenanceIssues { get; set; }


		[DataMember]
		public GeneralScheduleList GeneralSchedules { get; set; }

		[DataMember]
		public GeneralScheduleDetailList ListOfGeneralScheduleDetails { get; set; }

		[DataMember]
		public GeneralScheduleList ListOfGeneralSchedules { get; set; }

		[DataMember]
		public ReportListList ScheduledReports { get; set; }
		#endregion
	}

	[DataContract]
	public class BranchList : ResourceList<Branch>
	{
		public BranchList()
		{
		}

		public BranchList(IList<Branch> list)
			: base(list)
		{
		}

		[DataMember]
		public int SerialNo { get; set; }
	}
}
