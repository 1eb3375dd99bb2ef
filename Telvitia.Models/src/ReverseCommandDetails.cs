/*
 * Maps command detail rows of REVCOMMAND_D, keyed by six columns from contact type down to detail
 * sequence, plus working fields that exist only in the data contract. ReverseCommandDetailList
 * holds such rows, and its ReparentChildren fills Value, UserEntryType and NumericValue from the
 * stored defaults. It overwrites any Value set earlier, so it must run before user edits are
 * applied.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("REVCOMMAND_D")]
  public class ReverseCommandDetail : Resource
  {
    [Column("CONTTYPE")]
    [DataMember]
    [PrimaryKey(1)]
    public ContactType ContactType { get; set; }

    [Column("SERIALNO")]
    [DataMember]
    [PrimaryKey(2)]
    public int SerialNumber { get; set; }

    [Column("PROTOCOL")]
    [DataMember]
    [PrimaryKey(3)]
    public int Protocol { get; set; }

    [Column("CMDSEQ")]
    [DataMember]
    [PrimaryKey(4)]
    public int CommandSequenceNumber { get; set; }

    [Column("SEQ")]
    [DataMember]
    [PrimaryKey(5)]
    public int SequenceNumber { get; set; }

    [Column("DETSEQ")]
    [DataMember]
    [PrimaryKey(6)]
    public int DetailSequenceNumber { get; set; }

    [Column("PRIORITY")]
    [Required]
    [DataMember]
    public int Priority { get; set; }

    [Column("FLDTYPE")]
    [Required]
    [DataMember]
    public int FieldType { get; set; }

    [Column("DATATYPE")]
    [Required]
    [DataMember]
    public int DataType { get; set; }

    [Column("LABEL")]
    [Required]
    [StringLength(50)]
    [DataMember]
    public string Label { get; set; }

    [Column("RANGE")]
    [StringLength(255)]
    [DataMember]
    public string Range { get; set; }

    [Column("DFLTVAL")]
    [StringLength(50)]
    [DataMember]
    public string DefaultValue { get; set; }

    /// <summary>
    /// NumericValue, DealerNo, Value and UserEntryType have no Column attribute; ReparentChildren
    /// sets them in memory.
    /// </summary>
    [DataMember]
    public double NumericValue { get; set; }

    [Column("FORMAT")]
    [StringLength(50)]
    [DataMember]
    public string Format { get; set; }

    [DataMember]
    public int DealerNo { get; set; }

    [DataMember]
    public string Value { get; set; }

    [DataMember]
    public int UserEntryType { get; set; }
  }

  [DataContract]
  public class ReverseCommandDetailList : ResourceList<ReverseCommandDetail>
  {
    [DataMember]
    public ContactType ContactType { get; set; }

    [DataMember]
    public int SerialNumber { get; set; }

    [DataMember]
    public int Protocol { get; set; }

    /// <summary>
    /// Unlike its neighbours, this property has no DataMember attribute, so data-contract
    /// serialization leaves it out.
    /// </summary>
    public int CommandSequenceNumber { get; set; }

    [DataMember]
    public int SequenceNumber { get; set; }

    [DataMember]
    public int DetailSequenceNumber { get; set; }

    [DataMember]
    public int DealerNo { get; set; }

    public override void ReparentChildren()
    {
      // Base behaviour runs first; the loop then overwrites Value, UserEntryType and, where
      // parsing succeeds, NumericValue on every row.
      base.ReparentChildren();

      foreach (ReverseCommandDetail reverseCommandDetail in this)
      {
        // Only Protocol and DealerNo come from the list; its ContactType, SerialNumber and
        // sequence properties are not copied.
        reverseCommandDetail.Protocol = Protocol;
        reverseCommandDetail.DealerNo = DealerNo;
        reverseCommandDetail.Value = reverseCommandDetail.DefaultValue;
        reverseCommandDetail.UserEntryType = reverseCommandDetail.DataType;

        // Parsing applies only when FieldType is 1 or 3 and DataType is 0 or 1. For example,
        // FieldType 3, DataType 1 and DefaultValue "2.5" give NumericValue 2.5, while a null or
        // non-numeric default leaves NumericValue unchanged.
        switch (reverseCommandDetail.FieldType)
        {
          case 1:
          case 3:
            switch (reverseCommandDetail.DataType)
            {
              case 0:
              case 1:
                double value;

                // TryParse without a format provider uses the current culture, so the decimal
                // separator it accepts depends on that culture.
                if (double.TryParse(reverseCommandDetail.DefaultValue, out value))
                {
                  reverseCommandDetail.NumericValue = value;
                }
                break;
            }
            break;
        }
      }
    }
  }
}
