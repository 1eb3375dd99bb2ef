/*
 * Maps a subset of the CUSTOMER table's columns onto a Resource for customers affected by an
 * out-of-service condition. OutOfServiceImpactedCustomerList returns several of them together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  /// <summary>
  /// Each property is bound to its column by a Column attribute, and several names differ from
  /// their columns, for example BranchSerialNo reads BRANCHNO and CommissionState reads COMMSTATE.
  /// </summary>
  [DataContract]
  [Table("CUSTOMER"), ProfilePath(@"Maintenance|Customer|OnTest")]
  public class OutOfServiceImpactedCustomer : Resource
  {
    [DataMember] [Column("SERIALNO")]
    public int SerialNo { get; set; }

    [DataMember] [Column("CONTID")]
    public string ContactId { get; set; }

    [DataMember] [Column("MSTSERIALNO")]
    public int MasterSerialNo { get; set; }

    [DataMember] [Column("MAINSERIALNO")]
    public int MainSerialNo { get; set; }

    [DataMember] [Column("USEMASTER")]
    public bool UseMaster { get; set; }

    /// <summary>
    /// The ACCTYPE column is exposed as the CustomerAccountType enum rather than as a raw number or
    /// code.
    /// </summary>
    [DataMember] [Column("ACCTYPE")]
    public CustomerAccountType AccountType { get; set; }

    [DataMember] [Column("BRANCHNO")]
    public int BranchSerialNo { get; set; }

    /// <summary>
    /// DealerSerialNo is read from INSTNO, not from a column named after dealers, so search for
    /// INSTNO when tracing it in the database.
    /// </summary>
    [DataMember] [Column("INSTNO")]
    public int DealerSerialNo { get; set; }

    [DataMember] [Column("POLICENO")]
    public int PoliceSerialNo { get; set; }

    [DataMember] [Column("FIRENO")]
    public int FireSerialNo { get; set; }

    [DataMember] [Column("MEDICALNO")]
    public int MedicalSerialNo { get; set; }

    [DataMember] [Column("CMPYID")]
    public string AccountingCompanyId { get; set; }

    [DataMember] [Column("ACCTID")]
    public string AccountingId { get; set; }

    [DataMember] [Column("VERSION")]
    public int Version { get; set; }

    [DataMember] [Column("COMMSTATE")]
    public int CommissionState { get; set; }

    [DataMember] [Column("FULLNAME")]
    public string FullName { get; set; }

    [DataMember] [Column("TIMEZONE")]
    public string TimeZone { get; set; }
  }

  /// <summary>
  /// Declares no members of its own beyond ResourceList&lt;OutOfServiceImpactedCustomer&gt;; it
  /// gives that collection a named, serializable type.
  /// </summary>
  [DataContract]
  public class OutOfServiceImpactedCustomerList : ResourceList<OutOfServiceImpactedCustomer>
  {
  }
}
