/*
 * Models an action pattern, keyed by contact type, serial number, code and action number, that
 * carries its detail rows in a nested list. ActionPatternList holds patterns for one owner. Its
 * ReparentChildren stamps that owner's contact type and serial number onto every pattern it
 * contains.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  [Table("ACTIONS")]
  public class ActionPattern : Resource
  {
    /// <summary>
    /// This is the first of four primary-key parts, numbered 1 to 4 across ContactType, SerialNo,
    /// Code and ActionNo.
    /// </summary>
    [PrimaryKey(1)]
    [Column("CONTTYPE")]
    [DataMember]
    public ContactType ContactType { get; set; }

    [PrimaryKey(2)]
    [Column("SERIALNO")]
    [DataMember]
    public int SerialNo { get; set; }

    [PrimaryKey(3)]
    [Column("ACTIONS")]
    [StringLength(8)]
    [DataMember]
    public string Code { get; set; }

    [PrimaryKey(4)]
    [Column("ACTIONNO")]
    [DataMember]
    public int ActionNo { get; set; }

    [Column("PRIORITY")]
    [Required]
    [DataMember]
    public ActionPatternPriority Priority { get; set; }

    [Column("DESCR")]
    [StringLength(35)]
    [DataMember]
    public string Description { get; set; }

    /// <summary>
    /// This flag is nullable, unlike AutoRun, so a record may leave it unset rather than false;
    /// Category is nullable in the same way.
    /// </summary>
    [Column("FIRSTAUTO")]
    [DataMember]
    public bool? FirstActionIsAutoClientCapable { get; set; }

    [Column("CATEGORY")]
    [DataMember]
    public int? Category { get; set; }

    [Column("AUTORUN")]
    [DataMember]
    public bool AutoRun { get; set; }

    [Column("VALDATEFRM")]
    [DataMember]
    public DateTime ValidFrom { get; set; }

    [Column("VALDATETO")]
    [DataMember]
    public DateTime ValidTo { get; set; }

    /// <summary>
    /// Details is serialized with the pattern but is the only property here without a column tag.
    /// </summary>
    [DataMember]
    public ActionPatternDetailList Details { get; set; }
  }

  [DataContract]
  [ProfilePath("ActionPatterns")]
  public class ActionPatternList : ResourceList<ActionPattern>
  {
    public ActionPatternList() { }
    public ActionPatternList(System.Collections.Generic.IList<ActionPattern> list) : base(list) { }

    /// <summary>
    /// These two properties are not data members, so data-contract serialization drops them. Set
    /// them before calling ReparentChildren, or every pattern receives 0 and the enum default.
    /// </summary>
    public ContactType ContactType { get; set; }
    public int SerialNo { get; set; }

    public override void ReparentChildren()
    {
      // This loop overwrites each pattern's first two key parts. For example, with SerialNo 7 on
      // the list, every item ends with SerialNo 7 whatever it held before.
      foreach (ActionPattern ao in this)
      {
        ao.ContactType = this.ContactType;
        ao.SerialNo = this.SerialNo;
      }
    }
  }
}
