// ReSharper disable InconsistentNaming, UnusedMember.Global

namespace Telvitia.Models
{
	///<summary>Types of Status Summary Details</summary>
	public enum TypeOfSummaryDetail
	{
		/// <summary> Active = 0 </summary>
		Active = 0,
		/// <summary> Inactive = 1 </summary>
		Inactive = 1,
		/// <summary> Deactive = 2 </summary>
		Deactive = 2,
		/// <summary> Pending = 3 </summary>
		Pending = 3,
		///<summary>CustomerInAlarmState = 4</summary>
		CustomerInAlarmState = 4,
		///<summary>CustomerOntest = 5</summary>
		CustomerOntest = 5,
		///<summary>DispatchedAlarmInLastXHours = 6</summary>
		DispatchedAlarmInLastXHours = 6,
		///<summary>CustomersWithNewMaintenanceIssues = 7</summary>
		CustomersWithNewMaintenanceIssues = 7,
		///<summary>CustomersWithUnresolvedMaintenanceIssues = 8</summary>
		CustomersWithUnresolvedMaintenanceIssues = 8,
		///<summary>ExpiredPermits = 9</summary>
		ExpiredPermits = 9,
		///<summary>TopAlarmActivity = 10</summary>
		TopAlarmActivity = 10,
		///<summary>TopFalseAlarmActivity = 11</summary>
		TopFalseAlarmActivity = 11,
	};



}
