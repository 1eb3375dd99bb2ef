/*
 * Carries one customer hit from an accounting search, read from CUSTOMER columns, where CUSTNO
 * becomes AccountingNo and CONTID becomes CustomerId.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single Customer search object.
	/// </summary>
	[DataContract]
	[Table("CUSTOMER")]
	public class AccountingCustomerSearchResult : Resource
	{
		[DataMember]
		[Column("CUSTNO")]
		public string AccountingNo { get; set; }
		
		[DataMember]
		[Column("NAME")]
		public string CustomerName { get; set; }

		[DataMember]
		[Column("ADDRESS")]
		public string Address { get; set; }

		[DataMember]
		[Column("CITY")]
		public string City { get; set; }

		[DataMember]
		[Column("CONTID")]
		public string CustomerId { get; set; }

		/// <summary>
		/// Has no Column attribute; AccountingCustomerSearchResultList.ReparentChildren fills it
		/// with the list's parameters.
		/// </summary>
		[DataMember]
		public AccountingCustomerSearchParams SearchParameters { get; set; }
	}
}
