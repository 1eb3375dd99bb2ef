/*
 * Holds readers for one serial number; after ReparentChildren every reader's SerialNo equals the
 * list's, e.g. list SerialNo 3 rekeys readers from serial 5 to 3.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccessControlReaderList : ResourceList<AccessControlReader>
	{
		public AccessControlReaderList() { }
		public AccessControlReaderList(IList<AccessControlReader> list) : base(list) { }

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
