namespace Telvitia.Models
{
	/// <summary>
	/// Describes reqport queue statuses
	/// </summary>
	public enum ReportQueueReportStatus
	{
		/// <summary>Pending</summary>
		Pending = 0,
		/// <summary>Accepted</summary>
		Accepted = 1,
		/// <summary>Fetching report data from the Report Server</summary>
		FetchingData = 2,
		/// <summary>Aborted</summary>
		Aborted,
		/// <summary>Failed while fetching report data from the Report Server</summary>
		FailedReportServer,
		/// <summary>Completed report data fetch from the Report Server</summary>
		CompletedReportServer,
		/// <summary>Failed (When all services were complete)</summary>
		Failed,
		/// <summary>Aborted Publisher</summary>
		AbortedPublisher,
		/// <summary>Failed Publisher</summary>
		FailedPublisher,
		/// <summary>Completed Publisher</summary>
		CompletedPublisher,
		/// <summary>Report Empty</summary>
		ReportEmpty
	};
}
