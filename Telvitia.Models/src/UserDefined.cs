/*
 * Defines user-defined fields tied to an owner. ContactUserDefinedField maps a USERDEF row keyed
 * by contact type, serial number and sequence, plus display and typed-value properties outside the
 * table. The list's ReparentChildren stamps owner and parent values onto every field.
 * ContactUserDefinedFieldDefinition gives type, order, label and length without a table mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [ProfilePath("UserDefined")]
  [Table("USERDEF")]
  public class ContactUserDefinedField : Resource
  {
    [PrimaryKey(1)]
    [Column("CONTTYPE")]
    [DataMember]
    public ContactType ContactType { get; set; }

    [DataMember]
    [Column("SERIALNO")]
    [PrimaryKey(2)]
    public int SerialNo { get; set; }

    [DataMember]
    [PrimaryKey(3)]
    [Column("SEQ")]
    public int Sequence { get; set; }

    /// <summary>
    /// VALUE is capped at 60 characters, while StringValue below allows 100.
    /// </summary>
    [DataMember]
    [StringLength(60)]
    [Column("VALUE")]
    public string Value { get; set; }

    [DataMember]
    public int? DisplaySequence { get; set; }

    /// <summary>
    /// FieldType and DisplaySequence are nullable here but not on
    /// ContactUserDefinedFieldDefinition, so a field object may hold no value for them.
    /// </summary>
    [DataMember]
    public UserDefinedFieldType? FieldType { get; set; }

    [DataMember]
    public string Label { get; set; }

    [DataMember]
    public int MaximumFieldLength { get; set; }

    /// <summary>
    /// NumericValue is a string here, unlike the double of the same name on ReverseCommandDetail.
    /// </summary>
    [DataMember]
    public string NumericValue { get; set; }

    [DataMember]
    public bool BooleanValue { get; set; }

    [DataMember]
    [StringLength(100)]
    public string StringValue { get; set; }

    [DataMember]
    public DateTime DateValue { get; set; }

    [DataMember]
    public int PositionX { get; set; }

    [DataMember]
    public int PositionY { get; set; }

    /// <summary>
    ///   For persisting to the database
    /// </summary>
    [DataMember]
    public ContactType ParentContactType { get; set; }

    /// <summary>
    ///   For persisting to the database
    /// </summary>
    [DataMember]
    public int ParentSerialNo { get; set; }
  }

  [DataContract]
  [ProfilePath("UserDefined")]
  public class ContactUserDefinedFieldList : ResourceList<ContactUserDefinedField>
  {
    public ContactUserDefinedFieldList() { }

    public ContactUserDefinedFieldList(IList<ContactUserDefinedField> list)
        : base(list)
    { }

    [DataMember]
    public int SerialNo { get; set; }

    [DataMember]
    public ContactType ContactType { get; set; }

    [DataMember]
    public int ParentSerialNo { get; set; }

    [DataMember]
    public ContactType ParentContactType { get; set; }

    /// <summary>
    ///   Sets this contact id for all children.
    /// </summary>
    public override void ReparentChildren()
    {
      // The base ReparentChildren is not called. A list SerialNo of 0 takes the first non-zero
      // child SerialNo, and children before it stay 0; for example, list 0 with children 7 and 9
      // sets the list and both children to 7.
      foreach (ContactUserDefinedField userDefinedField in this)
      {
        if (SerialNo == 0)
        {
          SerialNo = userDefinedField.SerialNo;
        }

        userDefinedField.SerialNo = SerialNo;
        userDefinedField.ContactType = ContactType;
        // Every child is overwritten with the list's ContactType, ParentContactType and
        // ParentSerialNo.
        userDefinedField.ParentContactType = ParentContactType;
        userDefinedField.ParentSerialNo = ParentSerialNo;
      }
    }
  }

  [DataContract]
  public class ContactUserDefinedFieldDefinition : Resource
  {
    #region Constants, and READ-ONLY Fields
    public const int FirstOptionNumber = 12000;
    public const int LastOptionNumber = 12999;
    #endregion

    #region Property Settings

    [DataMember]
    public UserDefinedFieldType FieldType { get; set; }

    [DataMember]
    public int DisplaySequence { get; set; }

    [DataMember]
    public int Sequence { get; set; }

    [DataMember]
    public string Label { get; set; }

    [DataMember]
    public int? MaximumFieldLength { get; set; }

    #endregion
  }
}
