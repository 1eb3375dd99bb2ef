// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>
    /// Defines suspend reason codes and those that are allowed to be specified through the API
    /// </summary>
    public enum SuspendCode
    {
        /// <summary>/* Unknown */</summary>
        Unknown = 0,
        /// <summary>/* Retry */</summary>
        Retry = 1,
        /// <summary>/* Continue */</summary>
        Continue = 2,
        /// <summary>Bypasing posting of creditor and bank transactions.  (Code 8)</summary>
        BypassAccounting = 8,
        /// <summary>Cancel indictated after confirmation review.  (Code 16)</summary>
        CancelSave = 16,
        /// <summary>Verification requirement was not met.  (Code 64)</summary>
        VerifyErrors = 64,
    }
}
