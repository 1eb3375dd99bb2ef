namespace Telvitia.Models
{
	/// <summary>
	/// Report parameter types that the Telvitia API responds to.
	/// </summary>
	public enum ReportParameterType
	{
		/// <summary>boolean</summary>
		Boolean,
		/// <summary>integer</summary>
		Integer,
		/// <summary>String</summary>
		String,
		/// <summary>Date</summary>
		Date,
		/// <summary>Date offset</summary>
		DateOffset,
		/// <summary>Multi-select paramater list</summary>
		MultiSelect
	};
}
