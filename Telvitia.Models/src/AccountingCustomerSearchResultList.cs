/*
 * Runs base reparenting, then gives every result the list's SearchParameters reference, so all
 * results share one object and see later edits to it.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccountingCustomerSearchResultList : ResourceList<AccountingCustomerSearchResult>
	{
		[DataMember]
		public AccountingCustomerSearchParams SearchParameters { get; set; }

		public override void ReparentChildren()
		{
			base.ReparentChildren();
			foreach (var ao in this)
			{
				ao.SearchParameters = SearchParameters;
			}
		}
	}
}
