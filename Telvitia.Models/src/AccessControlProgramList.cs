/*
 * Carries program records for one serial number; ReparentChildren overwrites each record's
 * SerialNo with the list's, leaving CommsNo and ProgramSeqNo, the other key parts, untouched.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AccessControlProgramList : ResourceList<AccessControlProgram>
	{
		public AccessControlProgramList() { }
		public AccessControlProgramList(IList<AccessControlProgram> list) : base(list) { }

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
