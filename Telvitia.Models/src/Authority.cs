/*
 * Describes an authority contact stored in the AUTHORITY table. It adds dispatch, false-alarm,
 * permit and policy settings, plus PsapId and OsiId, to the inherited Contact members. It also
 * carries call lists and several child lists that travel with it when serialized. AuthorityList
 * wraps a collection of authorities with a serialized SerialNo, and defines no ReparentChildren
 * override of its own, so the shown code never copies that number onto its items.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	[Table("AUTHORITY")]
	[ProfilePath("Maintenance|Authority")]
	// ReSharper disable once InconsistentNaming
	public class Authority : Contact
	{
		[DataMember]
		[Column("LASTUPD")]
		public DateTime LastUpdate { get; set; }

		[DataMember]
		[Column("CREDATE")]
		public DateTime CreationDate { get; set; }

		[DataMember]
        [StringLength(25)]
        [Column("DISPCODE")]
		public string DispatchCode { get; set; }

		/// <summary>
		/// FalseAlarmLimit, FalseAlarmType, FalseAlarmPeriod and FalseAlarmStartingMonth map to
		/// separate columns. Nothing in this class checks them against each other.
		/// </summary>
		[DataMember]
        [Column("FALSELMT")]
		public int FalseAlarmLimit { get; set; }

		[DataMember]
        [Column("FALSETYPE")]
		public FalseAlarmType FalseAlarmType { get; set; }

		[DataMember]
        [Column("FALSEPER")]
		public int FalseAlarmPeriod { get; set; }

		[DataMember]
        [Column("FALSEMNTH")]
		public int FalseAlarmStartingMonth { get; set; }

		[DataMember]
        [Column("PERMITREQD")]
		public bool PermitRequired { get; set; }

		[DataMember]
        [Column("POLPOL")]
		public int Policy { get; set; }

		[DataMember]
        [Column("PSAPID")]
		public int PsapId { get; set; }

		[DataMember]
        [StringLength(30)]
        [Column("OSIID")]
		public string OsiId { get; set; }

		#region Lists

	    [DataMember] public CallListList CallLists { get; set; }

		#endregion

		#region Reparenting Lists

		[DataMember]
		public AttentionList ListOfAttentions { get; set; }

	    [DataMember]
		public CommentList Comments { get; set; }

	    [DataMember]
		public MaintenanceList MaintenanceIssues { get; set; }


		/// <summary>
		/// GeneralSchedules and ListOfGeneralSchedules share a type but are distinct data members,
		/// each serialized on its own.
		/// </summary>
		[DataMember]
		public GeneralScheduleList GeneralSchedules { get; set; }

		[DataMember]
		public GeneralScheduleDetailList ListOfGeneralScheduleDetails { get; set; }

		[DataMember]
		public GeneralScheduleList ListOfGeneralSchedules { get; set; }

		#endregion
	}

	[DataContract]
	public class AuthorityList : ResourceList<Authority>
	{
		public AuthorityList()
		{
		}

		public AuthorityList(System.Collections.Generic.IList<Authority> list)
			: base(list)
		{
		}

		[DataMember]
		public int SerialNo { get; set; }
	}
}
