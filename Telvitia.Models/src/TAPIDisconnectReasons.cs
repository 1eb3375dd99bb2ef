/*
 * Marks TAPI disconnect reasons as bit flags: None is 0 and each other member is a distinct power
 * of two from 1 up to 524288, so reasons combine with |, as in Busy | NoAnswer = 96, and are
 * tested with HasFlag or a mask.
 */
using System;

namespace Telvitia.Models {
    /// <summary>
    /// Enum of TAPI disconnect reason constants.
    /// </summary>
    /// <remarks>
    /// Microsoft.Win32.TapiManagement.CallInfo.DisconnectMode
    /// Microsoft.Win32.TapiManagement.CallInfo.DisconnectModes
    /// </remarks>
    [Flags]
    public enum TAPIDisconnectReasons {
        None = 0,
        Normal = 1,
        Unknown = 2,
        Reject = 4,
        Pickup = 8,
        Forwarded = 16,
        Busy = 32,
        NoAnswer = 64,
        BadAddress = 128,
        Unreachable = 256,
        Congestion = 512,
        Incompatible = 1024,
        Unavailable = 2048,
        NoDialtone = 4096,
        NumberChanged = 8192,
        OutOfOrder = 16384,
        TemporaryFailure = 32768,
        QosUnavailable = 65536,
        Blocked = 131072,
        DoNotDisturb = 262144,
        Canceled = 524288,
    }
}
