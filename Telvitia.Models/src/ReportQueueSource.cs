namespace Telvitia.Models
{
	/// <summary>Type of report queue (audit report) entry.</summary>
	public enum ReportQueueSource
	{
		/// <summary>Adhoc</summary>
		AdHoc = 0,
		/// <summary>Scheduled Once</summary>
		ScheduledOnce = 1,
		/// <summary>Scheduled Repeating</summary>
		ScheduledRepeating = 2,
		/// <summary>Adhoc from Web UI</summary>
		AdHocFromWeb = 3,
	};
}
