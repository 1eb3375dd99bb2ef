/*
 * Describes a customer account with dealer, status, subscription, passcode, licence, name, phone
 * and address fields, plus Nonce, Signature and HMACTimeStamp values sent with it. Each
 * DragonFlyCustomer holds its responders as a list of DragonFlyResponder, which gives each
 * responder a name, phone, rank and key-holding flag.
 */
namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Newtonsoft.Json;

    public class DragonFlyCustomer
    {
        #region Properties

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string DealerNumber { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int Cell { get; set; }

        [DataMember]
        public string SubscriptionLevel { get; set; }

        /// <summary>
        /// A DateTimeOffset, so the offset travels with the value, unlike HMACTimeStamp, which is
        /// plain text.
        /// </summary>
        [DataMember]
        public DateTimeOffset TimeStamp { get; set; }

        [DataMember]
        public string PasscodeNormal { get; set; }

        [DataMember]
        public string LicensePolice { get; set; }

        /// <summary>
        /// Held as text, so no date format is enforced at this level.
        /// </summary>
        [DataMember]
        public string LicenseExpiryDate { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string PrimaryPhone { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string PanelNickName { get; set; }

        [DataMember]
        public string Address1 { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string County { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until a list is assigned.
        /// </summary>
        [DataMember]
        public List<DragonFlyResponder> Responders { get; set; }

        [DataMember]
        public int Nonce { get; set; }

        [DataMember]
        public string Signature { get; set; }

        [DataMember]
        public string HMACTimeStamp { get; set; }

        #endregion
    }

    /// <summary>
    /// Unlike DragonFlyCustomer, this class derives from Resource and so picks up whatever members
    /// Resource defines.
    /// </summary>
    public class DragonFlyResponder:Resource
    {
        #region Properties

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Phone1 { get; set; }

        [DataMember]
        public int Rank { get; set; }

        [DataMember]
        public bool HasKey { get; set; }
        #endregion
    }
}
