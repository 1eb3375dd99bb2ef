namespace Telvitia.Models
{
	/// <summary>
	/// Describes requests made on audit report queue entries.
	/// </summary>
	public enum ReportQueueRequestStatus
	{
		/// <summary>Preview request</summary>
		Preview = 0,
		/// <summary>Publish request</summary>
		Publish = 1,
		/// <summary>Abort request</summary>
		Abort = 2,
		/// <summary>Delete request</summary>
		Delete = 3,
		/// <summary>Requeue requests</summary>
		Requeue = 4
	};
}
