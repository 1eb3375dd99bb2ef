/*
 * Models one step of an action pattern, keyed by action number and sequence, with a command type
 * and many generic numeric and text parameters. ActionPatternDetailList groups the steps of one
 * pattern. Its ReparentChildren copies the list's contact type, serial number and pattern number
 * onto every step, so each row's key fields agree with its owner.
 */
using System;
using System.Collections.Generic;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
  [DataContract]
  [Table("ACTIONS_D")]
  public class ActionPatternDetail : Resource
  {
    /// <summary>
    /// This is key part 1. ReparentChildren replaces it with the list's ActionPatternNo, so a value
    /// set on the detail alone does not survive reparenting.
    /// </summary>
    [PrimaryKey(1)]
    [Column("ACTIONNO")]
    [DataMember]
    public int ActionNo { get; set; }

    /// <summary>
    /// This is key part 2, and ReparentChildren leaves it untouched, so within one list it alone
    /// tells steps apart.
    /// </summary>
    [PrimaryKey(2)]
    [Column("SEQ")]
    [DataMember]
    public int Sequence { get; set; }

    [Column("CMDTYPE")]
    [Required]
    [DataMember]
    public ActionCommandType CommandType { get; set; }

    [Column("ITEMTYPE")]
    [DataMember]
    public int ItemType { get; set; }

    [Column("DESCR")]
    [DataMember]
    public string Description { get; set; }

    [Column("REFCONTTYPE")]
    [DataMember]
    public ContactType RefContactType { get; set; }

    [Column("REFSERIALNO")]
    [DataMember]
    public int RefSerialNo { get; set; }

    [Column("REFSUBTYPE")]
    [DataMember]
    public int RefSubtype { get; set; }

    [Column("CONTCONTTYPE")]
    [DataMember]
    public ContactType ActionContactType { get; set; }

    [Column("CONTSUBTYPE")]
    [DataMember]
    public int ActionSubtype { get; set; }

    [Column("CPTYPE")]
    [DataMember]
    public int ContactPointType { get; set; }

    [Column("SUBNO")]
    [DataMember]
    public int SubNo { get; set; }

    [Column("SCRIPTCAT")]
    [DataMember]
    public int ScriptCategory { get; set; }

    [Column("SCRIPTNO")]
    [DataMember]
    public int ScriptNo { get; set; }

    [Column("SEARCH")]
    [DataMember]
    public int Search { get; set; }

    [Column("TYPE")]
    [DataMember]
    public int Type { get; set; }

    [Column("NUM")]
    [DataMember]
    public int Num { get; set; }

    [Column("N1")]
    [DataMember]
    public int N1 { get; set; }

    [Column("N2")]
    [DataMember]
    public int N2 { get; set; }

    [Column("N3")]
    [DataMember]
    public int N3 { get; set; }

    [Column("N4")]
    [DataMember]
    public int N4 { get; set; }

    /// <summary>
    /// StringLength validation caps string lengths at 4 here, 25 for Code, 1024 for Text and 2048
    /// for StringParam; Description, Details and CommandText have no cap.
    /// </summary>
    [Column("COMMSNO")]
    [StringLength(4)]
    [DataMember]
    public string TransmitterNo { get; set; }

    [Column("CODE")]
    [StringLength(25)]
    [DataMember]
    public string Code { get; set; }

    [Column("TEXT")]
    [StringLength(1024)]
    [DataMember]
    public string Text { get; set; }

    [Column("PARAM")]
    [StringLength(2048)]
    [DataMember]
    public string StringParam { get; set; }

    [Column("AUTO")]
    [DataMember]
    public bool AutoRun { get; set; }

    [Column("HIDDEN")]
    [DataMember]
    public bool Hidden { get; set; }

    [Column("DETAILS")]
    [DataMember]
    public string Details { get; set; }

    [Column("CMDTEXT")]
    [DataMember]
    public string CommandText { get; set; }

    /// <summary>
    /// This property is a data member but has no Column tag, unlike every property above it.
    /// </summary>
    [DataMember]
    public string CommandTextFormatted { get; set; }

    /// <summary>
    /// These properties lack DataMember, so serialization drops them; ReparentChildren fills them
    /// from the owning list.
    /// </summary>
    public ContactType ContactType { get; set; }
    public int SerialNo { get; set; }
  }

  [DataContract]
  public class ActionPatternDetailList : ResourceList<ActionPatternDetail>
  {
    public ActionPatternDetailList() { }
    public ActionPatternDetailList(IList<ActionPatternDetail> list) : base(list) { }

    /// <summary>
    /// Unlike SerialNo and ActionPatternNo below, ContactType is not a data member, so a
    /// deserialized list holds the enum default here until it is set.
    /// </summary>
    public ContactType ContactType { get; set; }
    [DataMember]
    public int SerialNo { get; set; }
    [DataMember]
    public int ActionPatternNo { get; set; }

    /// <summary>
    /// For example, a list with SerialNo 12 and ActionPatternNo 5 leaves every step with SerialNo
    /// 12 and ActionNo 5, whatever they held before, while Sequence keeps its own value.
    /// </summary>
    public override void ReparentChildren()
    {
      foreach (ActionPatternDetail ao in this)
      {
        ao.ContactType = this.ContactType;
        ao.SerialNo = this.SerialNo;
        ao.ActionNo = this.ActionPatternNo;
      }
    }
  }
}
