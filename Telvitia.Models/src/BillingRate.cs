/*
 * Models INSTRATE rate codes per serial number, each owning a Details list of INSTRATE_D rows that
 * hold a minimum quantity and base and additional prices. Both list types run the base
 * ResourceList reparenting and then stamp their ContactType onto every item, so a rate list and
 * its detail lists each need ContactType set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("INSTRATE")]
    public class BillingRate : Resource
    {
		[DataMember]
		[PrimaryKey(1)]
		[Required]
	    [Column("INSTNO")]
	    public int SerialNo { get; set; }

		[DataMember]
		public ContactType ContactType { get; set; }

		/// <summary>
		/// SerialNo and Code form the rate's key, and Code is limited to 5 characters, the same
		/// limit the detail's Code uses.
		/// </summary>
		[DataMember]
		[PrimaryKey(2)]
		[Required]
		[MaxLength(5)]
	    [Column("RATECODE")]
	    public string Code { get; set; }

		[DataMember]
		[MaxLength(35)]
		[Column("DESCR")]
		public string Description { get; set; }

		[DataMember]
		[Required]
		[Column("TYPE")]
		public BillingRateType RateType { get; set; }

		/// <summary>
		/// Details has no Column attribute, so detail rows come from their own INSTRATE_D table
		/// rather than from this row.
		/// </summary>
		[DataMember]
		public	BillingRateDetailList Details { get; set; }
	}

	[DataContract]
	public class BillingRateList
		:	ResourceList<BillingRate>
	{
		[DataMember] 
		public int SerialNo { get; set; }

		[DataMember]
		public ContactType ContactType { get; set; }

		public BillingRateList() { }

		public BillingRateList(IList<BillingRate> list)
			: base(list) { }

		public override void ReparentChildren()
		{
			// The base step runs first, then this override copies only ContactType. Any SerialNo
			// propagation depends on the base implementation.
			base.ReparentChildren();
			foreach (BillingRate rate in this)
			{
				rate.ContactType = ContactType;
			}
		}
	}

	[DataContract]
	[Table("INSTRATE_D")]
	public class BillingRateDetail : Resource
	{
		[DataMember]
		[PrimaryKey(1)]
		[Column("INSTNO")]
		public int SerialNo { get; set; }

		[DataMember]
		public ContactType ContactType { get; set; }

		[DataMember]
		[PrimaryKey(2)]
		[MaxLength(5)]
		[Column("RATECODE")]
		public string Code { get; set; }

		/// <summary>
		/// Sequence completes the detail key, so one serial number and rate code can own several
		/// detail rows.
		/// </summary>
		[DataMember] 
		[PrimaryKey(3)] 
		[Column("SEQ")]
		public int Sequence { get; set; }

		[DataMember]
		[Required]
		[Column("MINQTY")]
		public int MinimumQuantity { get; set; }

		[DataMember]
		[Required]
		[Column("BASEPRICE")]
		public double BasePrice { get; set; }

		[DataMember]
		[Required]
		[Column("ADDLPRICE")]
		public double AdditionalPrice { get; set; }
    }

	[DataContract]
	public class BillingRateDetailList
		: ResourceList<BillingRateDetail>
	{
		/// <summary>
		/// SerialNo, ContactType and Code mirror the parent rate's key fields so the detail list
		/// can be tied back to its rate.
		/// </summary>
		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
		public ContactType ContactType { get; set; }

		[DataMember]
		public string Code { get; set; }

		public BillingRateDetailList() { }

		public BillingRateDetailList(IList<BillingRateDetail> details)
			: base(details) { }

		public override void ReparentChildren()
		{
			base.ReparentChildren();
			// Copies only ContactType onto each detail after the base step. SerialNo and Code on
			// the list are not assigned here.
			foreach (BillingRateDetail rate in this)
			{
				rate.ContactType = this.ContactType;
			}
		}
	}
}
