/*
 * Collects reader group detail rows for one serial number; ReparentChildren sets each row's
 * SerialNo, the first primary-key part, to the list's value, rekeying rows that came from
 * elsewhere.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccessControlReaderDetailsList : ResourceList<AccessControlReaderDetails>
	{
		public AccessControlReaderDetailsList() { }
		public AccessControlReaderDetailsList(IList<AccessControlReaderDetails> list) : base(list) { }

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
