/*
 * Marks TAPI call states as bit flags: None is 0 and every other member is a distinct power of two
 * from 1 to 32768, so one value can combine several states, such as Dialing | Ringback = 48.
 */
using System;

namespace Telvitia.Models {
    /// <summary>
    /// Enum of TAPI Call State constants.
    /// </summary>
    /// <remarks>
    /// Microsoft.Win32.TapiManagement.CallInfo.CallState
    /// Microsoft.Win32.TapiManagement.CallInfo.CallStates
    /// </remarks>
    [Flags]
    public enum TAPICallState {
        None = 0,
        Idle = 1,
        Offering = 2,
        Accepted = 4,
        Dialtone = 8,
        Dialing = 16,
        Ringback = 32,
        Busy = 64,
        SpecialInfo = 128,
        Connected = 256,
        Proceeding = 512,
        OnHold = 1024,
        Conferenced = 2048,
        OnHoldPendingConference = 4096,
        OnHoldPendingTransfer = 8192,
        Disconnected = 16384,
        Unknown = 32768,
    }
}
