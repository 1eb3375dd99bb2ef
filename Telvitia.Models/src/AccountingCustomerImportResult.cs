/*
 * Carries one customer being imported, mapped onto CUSTOMER columns whose names differ from
 * several property names, e.g. SearchName feeds FileAs, State feeds Region and Zip feeds Postcode.
 * No property is marked as a primary key or length-limited, and every column-mapped field is a
 * string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single Customer import object.
	/// </summary>
	[DataContract]
	[Table("CUSTOMER")]
	public class AccountingCustomerImportResult : Resource
	{
		[DataMember]
		[Column("CustNo")]
		public string CustomerNo { get; set; }

		[DataMember]
		[Column("TelvitiaContractNo")]
		public string ContractNo { get; set; }

		[DataMember]
		[Column("Name")]
		public string Name { get; set; }

		[DataMember]
		[Column("SearchName")]
		public string FileAs { get; set; }

		[DataMember]
		[Column("Address")]
		public string Address1 { get; set; }

		[DataMember]
		[Column("Address2")]
		public string Address2 { get; set; }

		[DataMember]
		[Column("City")]
		public string City { get; set; }

		[DataMember]
		[Column("State")]
		public string Region { get; set; }

		[DataMember]
		[Column("Zip")]
		public string Postcode { get; set; }

		[DataMember]
		[Column("Phone")]
		public string Phone1 { get; set; }

		[DataMember]
		[Column("Phone2")]
		public string Phone2 { get; set; }

		[DataMember]
		[Column("Fax")]
		public string Fax { get; set; }

		[DataMember]
		[Column("Email")]
		public string Email { get; set; }

		[DataMember]
		[Column("Web")]
		public string Web { get; set; }

		/// <summary>
		/// Addresses and ContactPoints have no Column attribute, unlike the fields above, but are
		/// still serialized as data members; either may be null.
		/// </summary>
		[DataMember]
		public List<Address> Addresses { get; set; }

		[DataMember]
		public List<ContactPoint> ContactPoints { get; set; }
	}
}
