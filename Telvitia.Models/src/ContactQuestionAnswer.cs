/*
 * Links an owner contact to a member contact in CONTLIST, with the member's subtype, access and
 * profile number, and carries a question and answer alongside.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("CONTLIST")]
	public class ContactQuestionAnswer:Resource
	{
		/// <summary>
		/// The P-prefixed columns, CONTTYPE and SERIALNO describe the owner. The REF-prefixed
		/// columns describe the member contact.
		/// </summary>
		[DataMember]
		[Column("PCONTID")]
		public string OwnerContactId { get; set; }

		[DataMember]
		[Column("PFULLNAME")]
		public string OwnerName { get; set; }

		[DataMember]
		[Column("CONTTYPE")]
		public ContactType OwnerContactType { get; set; }

		[DataMember]
		[Column("SERIALNO")]
		public int OwnerSerialNo {get;set;}

		[DataMember]
		[Column("CONTID")]
		public string ContactId { get; set; }

		[DataMember]
		[Column("FULLNAME")]
		public string Name { get; set; }

		[DataMember]
		[Column("REFCONTTYPE")]
		public ContactType MemberContactType { get; set; }

		[DataMember]
		[Column("REFSERIALNO")]
		public int MemberSerialNo { get; set; }

		[DataMember]
		[Column("SUBTYPE")]
		public int Subtype { get; set; }

		[DataMember]
		[Column("ACCESS")]
		public string Access { get; set; }

		[DataMember]
		[Column("PROFNO")]
		public int ProfNo { get; set; }

		/// <summary>
		/// Question, Answer and AlarmNo name no column.
		/// </summary>
		[DataMember]
		public string Question { get; set; }

		[DataMember]
		public string Answer { get; set; }

		[DataMember]
		public int AlarmNo { get; set; }

		/// <summary>
		/// These four unmapped fields are separate from OwnerContactType and OwnerSerialNo.
		/// ContactQuestionAnswerList.ReparentChildren overwrites all four from the list.
		/// </summary>
		[DataMember]
		public ContactType ContactType {get;set;}

		[DataMember]
		public int SerialNo {get;set;}

		[DataMember]
		public int SystemNo { get; set; }

		[DataMember]
		public string Area { get; set; }
	}
}
