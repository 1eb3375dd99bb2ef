/*
 * Models transmitter status detail rows as six near-identical Resource subclasses, each with the
 * same Table name, the same Column-tagged fields, and contact and summary fields that have no
 * column. Five of them have a ResourceList counterpart that holds Type, SummaryType, SerialNo and
 * IncludeSubDealers once at list level. Its ReparentChildren override copies those four values
 * onto every item, overwriting what each held. None of the overrides copies ContId,
 * CustomerSerialNo or Name, so those stay per item. The classes are separate copies, so any column
 * or constraint change must be repeated in each one.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    /// <summary>
    /// All six detail classes here share this Table name and the same Column, Order, StringLength
    /// and Required tags. A column rename or length change has to be made in every copy to keep
    /// them aligned.
    /// </summary>
    [DataContract]
    [Table("STXSTS")]
	public class TransmitterInLineFaultDetail : Resource {
		/// <summary>
		/// DataContractSerializer writes the base class members first. Next come members without an
		/// Order, alphabetically: ContId, CustomerSerialNo, IncludeSubDealers, Name, SerialNo,
		/// StatusIndicator, StatusType, SummaryType, Type. Last come the ordered ones: Event,
		/// TransmitterId, TransmitterDescription, Area, Zone, Date.
		/// </summary>
		[DataMember(Order = 0), Column("STCODE"), StringLength(8)]
		public string Event { get; set; }
		/// <summary>
		/// StringLength and Required are DataAnnotations rules, checked only when validation such
		/// as Validator.TryValidateObject runs; serialization does not enforce them. For example,
		/// an id of "12345" fails the 4-character limit. A null, empty or whitespace-only id fails
		/// Required, because empty strings are not allowed by default.
		/// </summary>
		[DataMember(Order = 1), Column("COMMSNO"), StringLength(4), Required]
		public string TransmitterId { get; set; }
		[DataMember(Order = 2), Column("DESCR")]
		public string TransmitterDescription { get; set; }
		[DataMember(Order = 3), Column("AREA"), StringLength(4)]
		public string Area { get; set; }
		[DataMember(Order = 4), Column("ZONE"), StringLength(12)]
		public string Zone { get; set; }
		[DataMember, Column("STSTYPE")]
		public TransmitterStatusType StatusType { get; set; }			
		[DataMember, Column("STS")]
		public int StatusIndicator { get; set; }
		/// <summary>
		/// Carries Order 5, so it is written last. Being a non-nullable DateTime, it is
		/// DateTime.MinValue when never set.
		/// </summary>
		[DataMember(Order = 5), Column("CREDATE")]
		public DateTime Date { get; set; }

		/// <summary>
		/// These members have no Column tag. The owning list's ReparentChildren overwrites Type,
		/// SummaryType, SerialNo and IncludeSubDealers. ContId, CustomerSerialNo and Name stay as
		/// each item holds them.
		/// </summary>
		[DataMember]
		public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        [DataMember]
        public string ContId { get; set; }
        [DataMember]
        public int CustomerSerialNo { get; set; }
        [DataMember]
        public string Name { get; set; }
	}

    /// <summary>
    /// Holds the four shared values once for the whole list. The IList constructor hands the items
    /// to the base.
    /// </summary>
    [DataContract]
	public class TransmitterInLineFaultDetailList : ResourceList<TransmitterInLineFaultDetail> {
		[DataMember]
		public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        public TransmitterInLineFaultDetailList() : base() {}
		public TransmitterInLineFaultDetailList(IList<TransmitterInLineFaultDetail> list) : base(list) {}
		/// <summary>
		/// Copies the list's four values onto every item without calling the base. For example, a
		/// list with SerialNo 42 and IncludeSubDealers true, over two items holding SerialNo 0 and
		/// 7, leaves both at 42 and true. An empty list is left unchanged.
		/// </summary>
		public override void ReparentChildren () {
			foreach (TransmitterInLineFaultDetail tilfd in this) {
				tilfd.Type = Type;
                tilfd.SummaryType = SummaryType;
                tilfd.SerialNo = SerialNo;
                tilfd.IncludeSubDealers = IncludeSubDealers;               
			}
		}
	}    
    /// <summary>
    /// Same fields, tags and Order as the line-fault detail, so both serialize the same member
    /// sequence and differ only in their contract name.
    /// </summary>
    [DataContract]
    [Table("STXSTS")]
    public class TransmitterLateToTestDetail : Resource {
        [DataMember(Order = 0), Column("STCODE"), StringLength(8)]
        public string Event { get; set; }
        [DataMember(Order = 1), Column("COMMSNO"), StringLength(4), Required]
        public string TransmitterId { get; set; }
        [DataMember(Order = 2), Column("DESCR")]
        public string TransmitterDescription { get; set; }
        [DataMember(Order = 3), Column("AREA"), StringLength(4)]
        public string Area { get; set; }
        [DataMember(Order = 4), Column("ZONE"), StringLength(12)]
        public string Zone { get; set; }
        [DataMember, Column("STSTYPE")]
        public TransmitterStatusType StatusType { get; set; }
        [DataMember, Column("STS")]
        public int StatusIndicator { get; set; }
        [DataMember(Order = 5), Column("CREDATE")]
        public DateTime Date { get; set; }

        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        [DataMember]
        public string  ContId{ get; set; }
        [DataMember]
        public int CustomerSerialNo { get; set; }
        [DataMember]
        public string Name { get; set; }
	}
    [DataContract]
    public class TransmitterLateToTestDetailList : ResourceList<TransmitterLateToTestDetail> {
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        public TransmitterLateToTestDetailList() : base() { }
        public TransmitterLateToTestDetailList(IList<TransmitterLateToTestDetail> list) : base(list) { }
        /// <summary>
        /// Does the same copy as the line-fault list. The four list values replace each item's, and
        /// ContId, CustomerSerialNo and Name are not touched.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (TransmitterLateToTestDetail lttd in this) {
                lttd.Type = Type;
                lttd.SummaryType = SummaryType;
                lttd.SerialNo = SerialNo;
                lttd.IncludeSubDealers = IncludeSubDealers;
            }
        }
    }

    /// <summary>
    /// Third copy of the same row shape; keep its tags in step with the others.
    /// </summary>
    [DataContract]
    [Table("STXSTS")]
	public class TransmitterInAlarmDetail : Resource {
		[DataMember(Order = 0), Column("STCODE"), StringLength(8)]
		public string Event { get; set; }
		[DataMember(Order = 1), Column("COMMSNO"), StringLength(4), Required]
		public string TransmitterId { get; set; }
		[DataMember(Order = 2), Column("DESCR")]
		public string TransmitterDescription { get; set; }
		[DataMember(Order = 3), Column("AREA"), StringLength(4)]
		public string Area { get; set; }
		[DataMember(Order = 4), Column("ZONE"), StringLength(12)]
		public string Zone { get; set; }
		[DataMember, Column("STSTYPE")]
		public TransmitterStatusType StatusType { get; set; }			
		[DataMember, Column("STS")]
		public int StatusIndicator { get; set; }
		[DataMember(Order = 5), Column("CREDATE")]
		public DateTime Date { get; set; }
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        [DataMember]
        public string ContId { get; set; }
        [DataMember]
        public int CustomerSerialNo { get; set; }
        [DataMember]
        public string Name { get; set; }
	}

    [DataContract]
	public class TransmitterInAlarmDetailList : ResourceList<TransmitterInAlarmDetail> {
		[DataMember]
		public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        public TransmitterInAlarmDetailList() : base() {}
		public TransmitterInAlarmDetailList(IList<TransmitterInAlarmDetail> list) : base(list) {}
		/// <summary>
		/// Copies the four values into each item in list order. Items added after the call keep
		/// their own values until it runs again.
		/// </summary>
		public override void ReparentChildren () {
			foreach (TransmitterInAlarmDetail taaf in this) {
				taaf.Type = Type;
                taaf.SummaryType = SummaryType;
                taaf.SerialNo = SerialNo;
                taaf.IncludeSubDealers = IncludeSubDealers;
            }
		}
	}

    [DataContract]
    [Table("STXSTS")]
    public class TransmitterInFaultDetail : Resource {
        [DataMember(Order = 0), Column("STCODE"), StringLength(8)]
        public string Event { get; set; }
        [DataMember(Order = 1), Column("COMMSNO"), StringLength(4), Required]
        public string TransmitterId { get; set; }
        [DataMember(Order = 2), Column("DESCR")]
        public string TransmitterDescription { get; set; }
        [DataMember(Order = 3), Column("AREA"), StringLength(4)]
        public string Area { get; set; }
        [DataMember(Order = 4), Column("ZONE"), StringLength(12)]
        public string Zone { get; set; }
        [DataMember, Column("STSTYPE")]
        public TransmitterStatusType StatusType { get; set; }
        [DataMember, Column("STS")]
        public int StatusIndicator { get; set; }
        [DataMember(Order = 5), Column("CREDATE")]
        public DateTime Date { get; set; }
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        [DataMember]
        public string ContId { get; set; }
        [DataMember]
        public int CustomerSerialNo { get; set; }
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class TransmitterInFaultDetailList : ResourceList<TransmitterInFaultDetail> {
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        public TransmitterInFaultDetailList() : base() { }
        public TransmitterInFaultDetailList(IList<TransmitterInFaultDetail> list) : base(list) { }
        /// <summary>
        /// Overrides without calling the base, so only the four assignments run for each item.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (TransmitterInFaultDetail tfd in this) {
                tfd.Type = Type;
                tfd.SummaryType = SummaryType;
                tfd.SerialNo = SerialNo;
                tfd.IncludeSubDealers = IncludeSubDealers;
            }
        }
    }

    [DataContract]
    [Table("STXSTS")]
    public class TransmitterLowBatteryDetail : Resource {
        [DataMember(Order = 0), Column("STCODE"), StringLength(8)]
        public string Event { get; set; }
        [DataMember(Order = 1), Column("COMMSNO"), StringLength(4), Required]
        public string TransmitterId { get; set; }
        [DataMember(Order = 2), Column("DESCR")]
        public string TransmitterDescription { get; set; }
        [DataMember(Order = 3), Column("AREA"), StringLength(4)]
        public string Area { get; set; }
        [DataMember(Order = 4), Column("ZONE"), StringLength(12)]
        public string Zone { get; set; }
        [DataMember, Column("STSTYPE")]
        public TransmitterStatusType StatusType { get; set; }
        [DataMember, Column("STS")]
        public int StatusIndicator { get; set; }
        [DataMember(Order = 5), Column("CREDATE")]
        public DateTime Date { get; set; }
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        [DataMember]
        public string ContId { get; set; }
        [DataMember]
        public int CustomerSerialNo { get; set; }
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class TransmitterLowBatteryDetailList : ResourceList<TransmitterLowBatteryDetail> {
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        public TransmitterLowBatteryDetailList() : base() { }
        public TransmitterLowBatteryDetailList(IList<TransmitterLowBatteryDetail> list) : base(list) { }
        /// <summary>
        /// The order of the four assignments does not matter, since they are independent
        /// auto-properties.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (TransmitterLowBatteryDetail tlbd in this) {
                tlbd.Type = Type;
                tlbd.SummaryType = SummaryType;
                tlbd.SerialNo = SerialNo;
                tlbd.IncludeSubDealers = IncludeSubDealers;
            }
        }
    }

    /// <summary>
    /// Has the same shape as the other details, but nothing in this file pushes list-level values
    /// onto it. Its Type, SummaryType, SerialNo and IncludeSubDealers hold whatever each item is
    /// given.
    /// </summary>
    [DataContract]
    [Table("STXSTS")]
    public class TransmitterNoEventProgrammingDetail : Resource {
        [DataMember(Order = 0), Column("STCODE"), StringLength(8)]
        public string Event { get; set; }
        [DataMember(Order = 1), Column("COMMSNO"), StringLength(4), Required]
        public string TransmitterId { get; set; }
        [DataMember(Order = 2), Column("DESCR")]
        public string TransmitterDescription { get; set; }
        [DataMember(Order = 3), Column("AREA"), StringLength(4)]
        public string Area { get; set; }
        [DataMember(Order = 4), Column("ZONE"), StringLength(12)]
        public string Zone { get; set; }
        [DataMember, Column("STSTYPE")]
        public TransmitterStatusType StatusType { get; set; }
        [DataMember, Column("STS")]
        public int StatusIndicator { get; set; }
        [DataMember(Order = 5), Column("CREDATE")]
        public DateTime Date { get; set; }
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        [DataMember]
        public string ContId { get; set; }
        [DataMember]
        public int CustomerSerialNo { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}    
