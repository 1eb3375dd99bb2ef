/*
 * Describes an accounting company record as a serializable resource. Each property carries a
 * column name and data-contract membership, and the class carries a profile path and a table name.
 * AccountingCompanyList supplies the matching collection type through ResourceList.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [ProfilePath("Maintenance|Administrative|AccountingCompanies")]
  [Table("ACTCMPNY")]
  [DataContract]
  public class AccountingCompany : Resource
  {
    /// <summary>
    /// This is the sole primary-key part (ordinal 1), and StringLength validation limits it to 12
    /// characters.
    /// </summary>
    [PrimaryKey(1)]
    [Column("CMPYID")]
    [StringLength(12)]
    [DataMember]
    public string Id { get; set; }

    /// <summary>
    /// Name is the only property here marked Required, so DataAnnotations validation fails when it
    /// is null or empty; it is also capped at 50 characters.
    /// </summary>
    [Column("NAME")]
    [StringLength(50)]
    [Required]
    [DataMember]
    public string Name { get; set; }

    [Column("COMMENTS")]
    [DataMember]
    public string Comments { get; set; }

    [Column("CONNPARM1")]
    [DataMember]
    public string DSN { get; set; }

    [Column("CONNPARM2")]
    [DataMember]
    public string UserName { get; set; }

    [Column("CONNPARM3")]
    [DataMember]
    public string Password { get; set; }

    [Column("CONNPARM4")]
    [DataMember]
    public string Server { get; set; }

    [Column("DIRECTION")]
    [DataMember]
    public int Direction { get; set; }

    [Column("ACTTYPE")]
    [DataMember]
    public int AccountType { get; set; }

    [Column("UPDCOMFLD")]
    [DataMember]
    public bool UpdateCommonFields { get; set; }

    [Column("REQUIRED")]
    [DataMember]
    public bool AccountIdRequired { get; set; }

    [Column("UNIQUEID")]
    [DataMember]
    public bool AccountIdUnique { get; set; }

    [Column("UNIQUESVC")]
    [DataMember]
    public bool ServicesUnique { get; set; }

    [Column("CUSTPUSH")]
    [DataMember]
    public bool PushCustomerChanges { get; set; }

    [Column("BRANCHCODE")]
    [DataMember]
    public string BranchCode { get; set; }
  }

  /// <summary>
  /// This list adds no members; its behaviour and serialization come from ResourceList.
  /// </summary>
  [DataContract]
  public class AccountingCompanyList : ResourceList<AccountingCompany>
  {
  }
}
