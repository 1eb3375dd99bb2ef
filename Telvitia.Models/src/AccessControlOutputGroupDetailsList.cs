/*
 * Holds output group detail rows for one serial number; ReparentChildren copies the list's
 * SerialNo into each row, e.g. 7 replaces every row's value, and does nothing when empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccessControlOutputGroupDetailsList : ResourceList<AccessControlOutputGroupDetails>
	{
		public AccessControlOutputGroupDetailsList() { }
		public AccessControlOutputGroupDetailsList(IList<AccessControlOutputGroupDetails> list) : base(list) { }

		[DataMember]
		public int SerialNo { get; set; }

		public override void ReparentChildren()
		{
			foreach (var ao in this)
			{
				ao.SerialNo = SerialNo;
			}
		}
	}
}
