// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>Enumeration of permit status types.</summary>
    public enum PermitStatusType
    {
        /// <summary>PermitStatusID has a value of '0' and means unknown</summary>
        Unknown = 0,

        /// <summary>PermitStatusID has a value of '1' and means authority will attempt to respond</summary>
        AuthorityWillAttemptToRespond = 1,

        /// <summary>PermitStatusID has a value of '2' and means authority may be responded to</summary>
        AuthorityMayRespond = 2,

        /// <summary>PermitStatusID has a value of '3' and means no response is available from authority</summary>
        NoResponse = 3
    }
}
