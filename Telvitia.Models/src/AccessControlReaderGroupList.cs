/*
 * Holds reader groups for one serial number; ReparentChildren copies SerialNo down to each group,
 * and because the setter alone changes no group, a later SerialNo change needs another call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccessControlReaderGroupList : ResourceList<AccessControlReaderGroup>
	{
		public AccessControlReaderGroupList() { }
		public AccessControlReaderGroupList(IList<AccessControlReaderGroup> list) : base(list) { }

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
