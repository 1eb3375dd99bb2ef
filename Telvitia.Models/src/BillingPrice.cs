/*
 * Maps INSTPRICE rows, one per serial number, charge type and item code, each holding current,
 * last and next values for two prices. The list holds the owning ContactType and SerialNo, and
 * ReparentChildren stamps both onto every price it contains.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("INSTPRICE")]
    public class BillingPrice : Resource 
    {
		/// <summary>
		/// ContactType has no Column attribute, so it travels in the contract but is not stored in
		/// INSTPRICE.
		/// </summary>
		[DataMember]
		public ContactType ContactType { get; set; }

		/// <summary>
		/// SerialNo, ChargeType and ItemCode form the composite key, and ItemCode is capped at 25
		/// characters.
		/// </summary>
		[DataMember]
		[Required]
		[PrimaryKey(1)]
	    [Column("INSTNO")]
	    public int SerialNo { get; set; }

		[DataMember]
		[Required]
		[PrimaryKey(2)]
	    [Column("TYPE")]
	    public ChargeType ChargeType { get; set; }

		[DataMember]
		[Required]
		[PrimaryKey(3)]
		[StringLength(25)]
	    [Column("ITEMCODE")]
	    public string ItemCode { get; set; }

	    [DataMember]
	    [Column("PRICE1")]
	    public double Price1 { get; set; }

		[DataMember]
		[Column("PRICE2")]
		public double Price2 { get; set; }

		[DataMember]
		[Column("LASTPRICE1")]
		public double LastPrice1 { get; set; }

		[DataMember]
		[Column("LASTPRICE2")]
		public double LastPrice2 { get; set; }

	    /// <summary>
	    /// NextPrice1 and NextPrice2 map to the GENPRICE columns even though the property names
	    /// differ.
	    /// </summary>
	    [DataMember]
	    [Column("GENPRICE1")]
	    public double NextPrice1 { get; set; }

		[DataMember]
		[Column("GENPRICE2")]
		public double NextPrice2 { get; set; }
    }

	[DataContract]
	public class BillingPriceList : ResourceList<BillingPrice>
    {
		public BillingPriceList() { }

		public BillingPriceList(System.Collections.Generic.IList<BillingPrice> list)
			: base(list) { }

		[DataMember]
		public ContactType ContactType { get; set; }

	    /// <summary>
	    /// SerialNo is not a DataMember, so it is not part of the serialized list. It must be set
	    /// in-process before ReparentChildren copies it to the children.
	    /// </summary>
	    public int SerialNo { get; set; }

		public override void ReparentChildren()
		{
			foreach (BillingPrice child in this)
			{
				child.ContactType = ContactType;
				child.SerialNo = SerialNo;
			}
		}
    }
}
