/*
 * A serializable list of contact question-answer links for one contact, system and area.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class ContactQuestionAnswerList:ResourceList<ContactQuestionAnswer>
	{
		[DataMember]
		public ContactType ContactType { get; set; }

		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
		public int SystemNo { get; set; }

		[DataMember]
		public string Area { get; set; }

		/// <summary>
		/// After the base reparenting, copies the list's ContactType, SerialNo, SystemNo and Area
		/// onto every item and replaces their values.
		/// </summary>
		public override void ReparentChildren()
		{
			base.ReparentChildren();

			foreach(var item in this)
			{
				item.ContactType = this.ContactType;
				item.SerialNo = this.SerialNo;
				item.SystemNo = this.SystemNo;
				item.Area = this.Area;
			}
		}

	}
}
