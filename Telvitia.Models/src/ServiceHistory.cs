/*
 * Maps rows of OUTPUT into service-history entries in which every column is a string, including
 * the codes, before and after values, and change date and time. ServiceHistoryList groups such
 * entries with serial, customer, company and account identifiers.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  [DataContract]
  [Table("OUTPUT")]
  public class ServiceHistory : Resource
  {
    [DataMember]
    [Column("SYSTEMNO")]
    public string SystemNo { get; set; }

    [DataMember]
    [Column("DOCUMENTNO")]
    public string DocumentNo { get; set; }

    [DataMember]
    [Column("DESCRIPTION")]
    public string Description { get; set; }

    [DataMember]
    [Column("ENTRYTYPE")]
    public string EntryType { get; set; }

    /// <summary>
    /// Number maps to column NO and AreaCode to PROBLEMAREACODE, so property and column names
    /// differ here.
    /// </summary>
    [DataMember]
    [Column("NO")]
    public string Number { get; set; }

    [DataMember]
    [Column("PROBLEMAREACODE")]
    public string AreaCode { get; set; }

    [DataMember]
    [Column("SYMPTOMCODE")]
    public string SymptomCode { get; set; }

    [DataMember]
    [Column("FAULTCODE")]
    public string FaultCode { get; set; }

    [DataMember]
    [Column("RESCODE")]
    public string ResolutionCode { get; set; }

    [DataMember]
    [Column("BEFORE")]
    public string Before { get; set; }

    [DataMember]
    [Column("AFTER")]
    public string After { get; set; }

    /// <summary>
    /// Date and time are kept as two separate strings, so this class does no parsing or ordering by
    /// time.
    /// </summary>
    [DataMember]
    [Column("CHGDATE")]
    public string ChangeDate { get; set; }


    [DataMember]
    [Column("CHGTIME")]
    public string ChangeTime { get; set; }

    [DataMember]
    [Column("USRID")]
    public string UserId { get; set; }

    [DataMember]
    [Column("SELLTOCUST")]
    public string SellToCustomer { get; set; }
  }

  [DataContract]
  public class ServiceHistoryList : ResourceList<ServiceHistory>
  {
    /// <summary>
    /// The list's SerialNo is an int, while each row's SystemNo is a string.
    /// </summary>
    [DataMember]
    public int SerialNo { get; set; }

    [DataMember]
    public string CustomerId { get; set; }

    [DataMember]
    public string CompanyId { get; set; }

    [DataMember]
    public string AccountId { get; set; }
  }
}
