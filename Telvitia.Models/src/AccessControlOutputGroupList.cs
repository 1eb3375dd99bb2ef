/*
 * Groups output group records under one serial number; ReparentChildren writes the list's SerialNo
 * into each record, so records added afterwards keep their own until it runs again.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccessControlOutputGroupList : ResourceList<AccessControlOutputGroup>
	{
		public AccessControlOutputGroupList() { }
		public AccessControlOutputGroupList(IList<AccessControlOutputGroup> list) : base(list) { }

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
