/*
 * Serializable record of an identifier and a name, a contact type, a serial number and an
 * installer number, with no table mapping.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	public class AliInformation : Resource
	{
		[DataMember]
		public string AliNumber { get; set; }
		[DataMember]
		public string AliName { get; set; }
		[DataMember]
		public ContactType ContactType { get; set; }
		[DataMember]
		public int SerialNo { get; set; }
		[DataMember]
		public int InstallerNo { get; set; }
	}
}
