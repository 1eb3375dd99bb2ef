using System.Runtime.Serialization;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single set of parameters used in a 
	/// import Accounting Server object.
	/// </summary>
	[DataContract]
	public class AccountingCustomerImportParams
	{
		/// <summary>
		/// Carries no column mapping, so it is sent to the service but not tied to a table.
		/// </summary>
		[DataMember]
		public int CountryId { get; set; }

		[DataMember]
		public string CompanyId { get; set; }

		[DataMember]
		public string AccountingId { get; set; }
	}
}
