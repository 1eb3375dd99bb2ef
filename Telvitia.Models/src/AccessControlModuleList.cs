/*
 * Holds access-control modules for one serial number; ReparentChildren overwrites every module's
 * SerialNo with the list's, so set SerialNo before calling it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{

	[DataContract]
	public class AccessControlModuleList : ResourceList<AccessControlModule>
	{
		public AccessControlModuleList() { }
		public AccessControlModuleList(IList<AccessControlModule> list) : base(list) { }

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
