using System.Runtime.Serialization;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single set of parameters used in a 
	/// Search Accounting Server by Criteria object.
	/// </summary>
	[DataContract]
	public class AccountingCustomerSearchParams
	{
		/// <summary>
		/// Used only as a parameter object; it has no Table attribute.
		/// </summary>
		[DataMember]
		public string CompanyId { get; set; }

		[DataMember]
		public int SortField { get; set; }

		[DataMember]
		public string SortText { get; set; }

		[DataMember]
		public bool CheckMatching { get; set; }

		[DataMember]
		public string MonitoringNo { get; set; }

		[DataMember]
		public string MasterAccountNumber { get; set; }

		[DataMember]
		public ContactType ContactType { get; set; }

		[DataMember]
		public bool ThirdPartyDealerBilling { get; set; }
	}
}
