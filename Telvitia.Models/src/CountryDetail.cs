/*
 * Represents one row of the COUNTRY_D table, keyed by country, address number and literal in that
 * PrimaryKey order. Each row holds string positions for the literal and the text, plus new
 * counterparts of both. CountryDetailList groups rows under a CountryId property, which has no
 * DataMember. That value is not pushed onto the items, since the list defines no ReparentChildren
 * override.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	using Telvitia.Models.Attributes;

	[DataContract]
	[Table("COUNTRY_D")]
	public class CountryDetail : Resource
	{
        [PrimaryKey(1)]
		[DataMember]
        [Column("COUNTRY")]
		public int CountryId { get; set; }

        [PrimaryKey(2)]
        [DataMember]
        [Column("ADDRNO")]
		public int Sequence { get; set; }

        [PrimaryKey(3)]
        [DataMember]
        [Column("LITERAL")]
		public int Literal { get; set; }

		[DataMember]
        [StringLength(10)]
        [Column("ATTR")]
		public string Attribute { get; set; }

		[DataMember]
        [StringLength(20)]
        [Column("LITERALPOS")]
		public string LiteralPosition { get; set; }

		[DataMember]
        [StringLength(20)]
        [Column("NLITERALPOS")]
		public string NewLiteralPosition { get; set; }

		[DataMember]
        [StringLength(20)]
        [Column("TEXTPOS")]
		public string TextPosition { get; set; }

		[DataMember]
        [StringLength(20)]
        [Column("NTEXTPOS")]
		public string NewTextPosition { get; set; }
	}

	[DataContract]
	public class CountryDetailList : ResourceList<CountryDetail>
	{
		public CountryDetailList()
		{
		}

		public CountryDetailList(System.Collections.Generic.IList<CountryDetail> list)
			: base(list)
		{
		}

		public int CountryId { get; set; }
	}
}
