/*
 * After base reparenting, copies the list's CompanyId, AccountingId, SerialNo and ContId onto
 * every system; on AccountingSystem these four fields carry no Column attribute.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccountingSystemList : ResourceList<AccountingSystem>
	{
		[DataMember]
		public string CompanyId { get; set; }

		[DataMember]
		public string AccountingId { get; set; }

		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
		public string ContId { get; set; }

		public override void ReparentChildren()
		{
			base.ReparentChildren();
			foreach (var ao in this)
			{
				ao.CompanyId = CompanyId;
				ao.AccountingId = AccountingId;
				ao.SerialNo = SerialNo;
				ao.ContId = ContId;
			}
		}
	}
}
