using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	/// <summary>
	/// Represents a single system (CUSTSYSTEMS) record.
	/// This class is marked up in a way that maps (by convention) to the CUSTSYSTEMS database table.
	/// </summary>
	[DataContract]
	[Table("CUSTSYSTEMS")]
	public class AccountingSystem : Resource
	{
		[DataMember]
		[Column("SYSTEM")]
		public string SystemId { get; set; }

		[DataMember]
		[Column("DESCR")]
		public string Description { get; set; }

		[DataMember]
		[Column("PANELTYPE")]
		public string PanelType { get; set; }

		[DataMember]
		[Column("STATUS")]
		public string Status { get; set; }

		[DataMember]
		[Column("OTHER")]
		public string Other { get; set; }

		/// <summary>
		/// This property and the three that follow have no Column attribute; AccountingSystemList
		/// fills them from its own values.
		/// </summary>
		[DataMember]
		public string CompanyId { get; set; }

		[DataMember]
		public string AccountingId { get; set; }

		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
		public string ContId { get; set; }
	}
}
