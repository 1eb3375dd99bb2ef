/*
 * Maps the PSAPAUTHORITY table onto a Resource. The fields cover its ids, county, agency, coverage
 * notes, operator and contact details, mailing and site addresses, a unit, a distance and error
 * fields. Every property is bound to a column whose name is the property name in capitals, so
 * USTATUS backs Ustatus and SITEZIP backs SiteZip. PsapAuthorityList holds several records and can
 * be built empty or from an existing list.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
  /// <summary>
  /// The Table attribute is named by its full namespace, so the one from Telvitia.Models.Attributes
  /// is the one applied.
  /// </summary>
  [DataContract]
  [Telvitia.Models.Attributes.Table("PSAPAUTHORITY")]
  public class PsapAuthority : Resource
  {
    [DataMember][Column("USTATUS")]
    public int Ustatus { get; set; }

    /// <summary>
    /// PsapId and FccId are plain ints, so a missing value reads as 0 rather than null.
    /// </summary>
    [DataMember][Column("PSAPID")]
    public int PsapId { get; set; }

    [DataMember][Column("FCCID")]
    public int FccId { get; set; }

    [DataMember][Column("PSAPTYPE")]
    public string PsapType { get; set; }

    [DataMember][Column("COUNTYNAME")]
    public string CountyName { get; set; }

    /// <summary>
    /// CountyFips is an int, so a county code with a leading zero loses it, for example 01001
    /// becomes 1001.
    /// </summary>
    [DataMember][Column("COUNTYFIPS")]
    public int CountyFips { get; set; }

    [DataMember][Column("AGENCY")]
    public string Agency { get; set; }

    [DataMember][Column("COVERAGEAREA")]
    public string CoverageArea { get; set; }

    [DataMember][Column("COVERAGEEXCEPTION")]
    public string CoverageException { get; set; }

    [DataMember][Column("COVERAGECOMMENTS")]
    public string CoverageComments { get; set; }

    [DataMember][Column("PSAPCOMMENTS")]
    public string PsapComments { get; set; }

    /// <summary>
    /// Phone and fax numbers are strings, which keeps any formatting characters in them.
    /// </summary>
    [DataMember][Column("OPERATORPHONE1")]
    public string OperatorPhone1 { get; set; }

    [DataMember][Column("OPERATORPHONE2")]
    public string OperatorPhone2 { get; set; }

    [DataMember][Column("CONTACTPREFIX")]
    public string ContactPrefix { get; set; }

    [DataMember][Column("CONTACTFIRSTNAME")]
    public string ContactFirstName { get; set; }

    [DataMember][Column("CONTACTLASTNAME")]
    public string ContactLastName { get; set; }

    [DataMember][Column("CONTACTTITLE")]
    public string ContactTitle { get; set; }

    [DataMember][Column("CONTACTPHONE")]
    public string ContactPhone { get; set; }

    [DataMember][Column("CONTACTFAX")]
    public string ContactFax { get; set; }

    [DataMember][Column("CONTACTEMAIL")]
    public string ContactEmail { get; set; }

    [DataMember][Column("CONTACTCOMMENTS")]
    public string ContactComments { get; set; }

    /// <summary>
    /// Mailing address and site address are two separate sets of four columns; they are not derived
    /// from each other.
    /// </summary>
    [DataMember][Column("MAILINGSTREET")]
    public string MailingStreet { get; set; }

    [DataMember][Column("MAILINGCITY")]
    public string MailingCity { get; set; }

    [DataMember][Column("MAILINGSTATE")]
    public string MailingState { get; set; }

    /// <summary>
    /// The ZIP fields are strings, so leading zeros and longer ZIP forms are kept as stored.
    /// </summary>
    [DataMember][Column("MAILINGZIP")]
    public string MailingZip { get; set; }

    [DataMember][Column("SITEPHONE")]
    public string SitePhone { get; set; }

    [DataMember][Column("SITEFAX")]
    public string SiteFax { get; set; }

    [DataMember][Column("SITESTREET")]
    public string SiteStreet { get; set; }

    [DataMember][Column("SITECITY")]
    public string SiteCity { get; set; }

    [DataMember][Column("SITESTATE")]
    public string SiteState { get; set; }

    [DataMember][Column("SITEZIP")]
    public string SiteZip { get; set; }

    [DataMember][Column("UNIT")]
    public int Unit { get; set; }

    /// <summary>
    /// Distance is the only floating-point member; every other number here is an int.
    /// </summary>
    [DataMember][Column("DISTANCE")]
    public double Distance { get; set; }

    /// <summary>
    /// ErrorCode and ErrorMessage are mapped like the other columns, so an error is carried in the
    /// same row shape as the authority data.
    /// </summary>
    [DataMember][Column("ERRORCODE")]
    public int ErrorCode { get; set; }

    [DataMember][Column("ERRORMESSAGE")]
    public string ErrorMessage { get; set; }
  }

  [DataContract]
  public class PsapAuthorityList: ResourceList<PsapAuthority> 
  {
    public PsapAuthorityList()
    {
    }
    
    public PsapAuthorityList(IList<PsapAuthority> list) : base(list)
    {
    }
  }
}
