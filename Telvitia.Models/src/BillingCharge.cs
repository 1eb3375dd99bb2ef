/*
 * Represents a charge line from the INSTCHG table, identified by INSTNO, TYPE and ITEMCODE in
 * PrimaryKey order 1, 2, 3. Each charge has two rate codes, three qualifiers and current, last and
 * next price pairs. BillingChargeList holds the owner's ContactType and SerialNo, and its
 * ReparentChildren stamps both onto every charge, so each item ends up with the list's first key
 * part.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	using Telvitia.Models.Attributes;

	[DataContract]
	[Table("INSTCHG")]
	public class BillingCharge : Resource
	{
		/// <summary>
		/// ContactType has no Column attribute, so it is not one of the mapped INSTCHG fields;
		/// ReparentChildren fills it from the owning list.
		/// </summary>
		[DataMember]
		// ReSharper disable once UnusedAutoPropertyAccessor.Global
		public ContactType ContactType { get; set; }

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
        [StringLength(25)]
        [Column("BILLCODE")]
		public string BillCode { get; set; }

		[DataMember]
        [StringLength(5)]
        [Column("RATE1")]
		public string Rate1 { get; set; }

		[DataMember]
        [StringLength(5)]
        [Column("RATE2")]
		public string Rate2 { get; set; }

		[DataMember]
        [Column("QUAL1")]
		public int Qual1 { get; set; }

		[DataMember]
        [Column("QUAL2")]
		public int Qual2 { get; set; }

		[DataMember]
        [Column("QUAL3")]
		public int Qual3 { get; set; }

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

		[DataMember]
        [Column("GENPRICE1")]
		public double NextPrice1 { get; set; }

		[DataMember]
        [Column("GENPRICE2")]
		public double NextPrice2 { get; set; }
	}

	[DataContract]
	public class BillingChargeList : ResourceList<BillingCharge>
	{
		public BillingChargeList()
		{
		}

		public BillingChargeList(IList<BillingCharge> list) : base(list)
		{
		}

		[DataMember]
		public ContactType ContactType { get; set; }

		/// <summary>
		/// Lacks DataMember, so a DataContract serializer skips it and a deserialized list holds 0
		/// until it is set again.
		/// </summary>
		public int SerialNo { get; set; }

		public override void ReparentChildren()
		{
			// Overwrites each item's values: with SerialNo 42, every charge gets SerialNo 42 as
			// its INSTNO key part. An empty list is left untouched.
			foreach (var billingCharge in this)
			{
				billingCharge.ContactType = ContactType;
				billingCharge.SerialNo = SerialNo;
			}
		}
	}
}
