/*
 * Defines serialisable data contracts: telephone line descriptors and call-dial parameters exposed
 * with camelCase JSON names through Newtonsoft attributes, and several Resource-derived records
 * (tickets, transmitter id range searches, trunk access, per-session user statistics) whose Table
 * and Column attributes tie properties to named tables and columns. Nearly every member is a plain
 * auto-property, so values pass through unchecked and unset numbers and flags arrive as 0 or
 * false. The only computed values are the two TapiKey getters, which build a line key from
 * PermanentId and LineId. The ResourceList-derived classes add list-level fields, such as an
 * owning SerialNo or the search criteria sent back alongside the results.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Holds the same line identity as TAPILine plus ForceHangupOnClose, but its key gives priority
    /// to AlternateLineId.
    /// </summary>
    [DataContract]
    public class TAPILastLineUsed
    {
        /// <summary>
        /// The key is computed on every read, so it follows any later change to AlternateLineId,
        /// PermanentId or LineId.
        /// </summary>
        [JsonProperty(@"tapiKey"), DataMember]
        public string TapiKey
        {
            get { 
                // A null or empty AlternateLineId falls back to the composite key: PermanentId 12
                // and LineId 3 give "12^3". Any other value, such as "A1", is returned unchanged,
                // and the two ids are ignored.
                if(string.IsNullOrEmpty(AlternateLineId))
                    return string.Format("{0}^{1}", PermanentId, LineId);
                else
                    return AlternateLineId;     
            }
            // DataContractSerializer needs a set accessor on a data member. This empty one meets
            // that need, and any incoming tapiKey value is dropped.
            private set { }
        }
        [JsonProperty(@"forceHangupOnClose"), DataMember]
        public bool ForceHangupOnClose { get; set; }
        [JsonProperty(@"permanentId"), DataMember]
        public int PermanentId { get; set; }
        [JsonProperty(@"lineId"), DataMember]
        public int LineId { get; set; }
        [JsonProperty(@"multiLine"), DataMember]
        public bool MultiLine { get; set; }
        [JsonProperty(@"alternateLineId"), DataMember]
        public string AlternateLineId { get; set; }
    }

    /// <summary>
    /// Unlike TAPILastLineUsed, this key never uses AlternateLineId. The two classes can therefore
    /// report different keys for a line that has an alternate id.
    /// </summary>
    [DataContract]
    public class TAPILine
    {
        [JsonProperty(@"tapiKey"), DataMember]
        public string TapiKey
        {
            // The setter is empty, so serialisers write this value out, but reading it back does
            // not set it.
            // The key is rebuilt from PermanentId and LineId each time it is read. For example, 7
            // and 0 give "7^0".
            get { return string.Format("{0}^{1}", PermanentId, LineId); }
            private set { }
        }
        [JsonProperty(@"name"), DataMember]
        public string Name { get; set; }
        [JsonProperty(@"permanentId"), DataMember]
        public int PermanentId { get; set; }
        [JsonProperty(@"lineId"), DataMember]
        public int LineId { get; set; }
        [JsonProperty(@"multiLine"), DataMember]
        public bool MultiLine { get; set; }
        [JsonProperty(@"alternateLineId"), DataMember]
        public string AlternateLineId { get; set; }
    }

    /// <summary>
    /// A flat bag of inputs for placing a call. Nothing here validates or defaults them, so an
    /// unset int goes out as 0, an unset bool as false and an unset string as null.
    /// </summary>
    [DataContract]
    public class TAPIMakeCallParameters
    {
        [JsonProperty(@"contactPhoneNumber"), DataMember]
        public string ContactPhoneNumber { get; set; }
        [JsonProperty(@"contactExtension"), DataMember]
        public string ContactExtension { get; set; }
        [JsonProperty(@"contactName"), DataMember]
        public string ContactName { get; set; }
        [JsonProperty(@"contactCountryId"), DataMember]
        public int ContactCountryId { get; set; }
        [JsonProperty(@"sequence"), DataMember]
        public int Sequence { get; set; }
        [JsonProperty(@"installerNo"), DataMember]
        public int InstallerNo { get; set; }
        [JsonProperty(@"contactType"), DataMember]
        public ContactType ContactType { get; set; }
        [JsonProperty(@"refContactType"), DataMember]
        public ContactType RefContactType { get; set; }
        [JsonProperty(@"refSerialNo"), DataMember]
        public int RefSerialNo { get; set; }
        [JsonProperty(@"pContactType"), DataMember]
        public ContactType PContactType { get; set; }
        [JsonProperty(@"pSerialNo"), DataMember]
        public int PSerialNo { get; set; }
        [JsonProperty(@"pSubType"), DataMember]
        public int PSubType { get; set; }
        [JsonProperty(@"serialNo"), DataMember]
        public int SerialNo { get; set; }
        [JsonProperty(@"numberHidden"), DataMember]
        public bool NumberHidden { get; set; }
        [JsonProperty(@"billingCode"), DataMember]
        public string BillingCode { get; set; }
        [JsonProperty(@"isAutodial"), DataMember]
        public bool IsAutodial { get; set; }
        [JsonProperty(@"userExtension"), DataMember]
        public string UserExtension { get; set; }
        [JsonProperty(@"workstationExtension"), DataMember]
        public string WorkstationExtension { get; set; }
        [JsonProperty(@"branchNo"), DataMember]
        public int BranchNo { get; set; }
        [JsonProperty(@"startAutodialingAutomatically"), DataMember]
        public bool StartAutodialingAutomatically { get; set; }
        [JsonProperty(@"dialableHiddenNumber"), DataMember]
        public string DialableHiddenNumber { get; set; }
        [JsonProperty(@"digitsAreExtension"), DataMember]
        public bool DigitsAreExtension { get; set; }
        [JsonProperty(@"afterDialSwitchToThisAction"), DataMember]
        public int AfterDialSwitchToThisAction { get; set; }
        [JsonProperty(@"stopHangUpOnContinue"), DataMember]
        public bool StopHangUpOnContinue { get; set; }
    }

    /// <summary>
    /// Date and Time stay as text as read from their columns, and no parsing or format check
    /// happens here.
    /// </summary>
    [DataContract, Table("OUTPUT")]
    public class Ticket : Resource
    {
        [DataMember, Column("TKTNO")]
        public String TicketNo { get; set; }
        [DataMember, Column("TKTTYPE")]
        public String TicketType { get; set; }
        [DataMember, Column("TKTSTATUS")]
        public String Status { get; set; }
        [DataMember, Column("TKTDATE")]
        public String Date { get; set; }
        [DataMember, Column("TKTTIME")]
        public String Time { get; set; }
        /// <summary>
        /// TechnicianId and SerialNo carry no Column attribute, unlike the ticket fields above
        /// them.
        /// </summary>
        [DataMember]
        public String TechnicianId { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
    }

    /// <summary>
    /// The list-level ids record whose tickets the list holds. Nothing in this class copies them
    /// onto the contained Ticket items.
    /// </summary>
    [DataContract]
    public class TicketList : ResourceList<Ticket>
    {
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public String CustomerId { get; set; }
        [DataMember]
        public String CompanyId { get; set; }
        [DataMember]
        public String AccountId { get; set; }
    }

    /// <summary>
    /// These are the search criteria for a range lookup. For the int and enum properties the
    /// Required check always passes, because an omitted value arrives as 0 or the enum's default
    /// rather than null. Only ReceiverLinePrefix can fail it, when it is null or empty.
    /// </summary>
    [DataContract]
    public class TransmitterIdRangeParameters
    {
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required]
        public String ReceiverLinePrefix { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required]
        public TransmitterIdType TransmitterIdType { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required]
        public int MinQuantity { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required]
        public int MaxIdLength { get; set; }
        /// <summary>
        /// StartingId and MaxRows are optional. Nothing here gives MaxRows a meaning for 0.
        /// </summary>
        [DataMember]
        public String StartingId { get; set; }
        [DataMember]
        public int MaxRows { get; set; }
    }

    /// <summary>
    /// Every range value, including the size, is held as a string as read from its column. Any
    /// arithmetic on them needs parsing first.
    /// </summary>
    [DataContract, Table("TxRangeSearch")]
    public class TransmitterIdRangeSearchResult : Resource
    {
        [DataMember, Column("TXIDFROM")]
        public string TransmitterIdFrom { get; set; }
        [DataMember, Column("TXIDTO")]
        public string TransmitterIdTo { get; set; }
        [DataMember, Column("TXRNGSIZE")]
        public string TransmitterIdRangeSize { get; set; }
        [DataMember, Column("TXIDCALCEND")]
        public string TransmitterIdCalcEnd { get; set; }
        [DataMember]
        public string ReceiverLinePrefix { get; set; }
        [DataMember]
        public TransmitterIdType TransmitterIdType { get; set; }
    }

    /// <summary>
    /// The prefix and type repeat the criteria that produced the list, and TooManyRecords is a
    /// separate flag carried with the results.
    /// </summary>
    [DataContract]
    public class TransmitterIdRangeSearchResultList : ResourceList<TransmitterIdRangeSearchResult>
    {
        [DataMember]
        public String ReceiverLinePrefix { get; set; }
        [DataMember]
        public TransmitterIdType TransmitterIdType { get; set; }
        [DataMember]
        public bool TooManyRecords { get; set; }
    }


    [DataContract]
    public class TrunkAccessPicture : Resource
    {
        [DataMember]
        public string TrunkAccess { get; set; }
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public int InstallerNo { get; set; }
    }

    /// <summary>
    /// The logon and logoff times are DateTime columns, and the other mapped values are integer
    /// counters.
    /// </summary>
    [DataContract, Table("USRSTATS")]
    public class UserStatistics : Resource
    {
        [DataMember]
        public String UserId { get; set; }
        [DataMember]
        public int SessionId { get; set; }
        [DataMember]
        public String UserSession { get; set; }
        [DataMember, Column("LOGONTIME")]
        public DateTime LogonTime { get; set; }
        [DataMember, Column("LOGOFFTIME")]
        public DateTime LogoffTime { get; set; }
        [DataMember, Column("CUSTEDIT")]
        public int CustomersEdited { get; set; }
        [DataMember, Column("CUSTADD")]
        public int CustomersAdded { get; set; }
        [DataMember, Column("CUSTDEL")]
        public int CustomersDeleted { get; set; }
        [DataMember, Column("JOBSONTST")]
        public int CustomersOnTest { get; set; }
        [DataMember, Column("NOALARMS")]
        public int TotalHandled { get; set; }
        [DataMember, Column("ALMRATE")]
        public int AlarmsPerHour { get; set; }
        [DataMember, Column("PRIORITY1")]
        public int Priority1 { get; set; }
        [DataMember, Column("PRIORITY2")]
        public int Priority2 { get; set; }
        [DataMember, Column("PRIORITY3")]
        public int Priority3 { get; set; }
        [DataMember, Column("PRIORITY4")]
        public int Priority4 { get; set; }
        [DataMember, Column("PRIORITY5")]
        public int Priority5 { get; set; }
        [DataMember, Column("PRIORITY6")]
        public int Priority6 { get; set; }
        [DataMember, Column("PRIORITY7")]
        public int Priority7 { get; set; }
        [DataMember, Column("PRIORITY8")]
        public int Priority8 { get; set; }
        [DataMember, Column("PRIORITY9")]
        public int Priority9 { get; set; }
        /// <summary>
        /// The column name breaks the PRIORITYn pattern of the properties above. Keep "PRIORITY10P"
        /// exactly as written if this property is renamed.
        /// </summary>
        [DataMember, Column("PRIORITY10P")]
        public int Priority10 { get; set; }
    }
}
