/*
 * Event kinds in the range 0 to 46, with gaps: 7, 15 to 17, 19 and 20 have no member, so casting
 * one of those numbers gives an unnamed value, and Enum.IsDefined returns false for it.
 */
using System;

namespace Telvitia.Models
{
    public enum EventType
    {
        Signal = 0,
        Alarm = 1,
        Viewed = 2,
        Action = 3,
        Response = 4,
        ReverseCommand = 5,
        Confirmation = 6,
        AllocateAlarm = 8,
        IgnoredSignal = 9,
        CallerIdInformation = 10,
        BinaryInformation = 11,
        ResetSignal = 12,
        ResetNoSignal = 13,
        OnTest = 14,
        RecordStored = 18,
        CustomerActivated = 21,
        CustomerDeactivated = 22,
        ReadForEdit = 23,
        ReadForView = 24,
        AcpoIgnored = 25,
        ValidatePassword = 26,
        PoliceReferenceComment = 27,
        FireReferenceComment = 28,
        GeneralComment = 29,
        BinaryNotAvailable = 30,
        RaiseServiceCall = 31,
        Resolution = 32,
        Maintenance = 33,
        TransmitterAdded = 34,
        TransmitterRemoved = 35,
        CalledIn = 36,
        MedicalReferenceComment = 37,
        DealerReferenceComment = 38,
        CustomerInactive = 39,
        CustomerPrecancel = 40,
        AgencyReferenceComment = 41,
        SystemTest = 42,
        AccessControlSystemSynced = 43,
        GpsLocation = 44,
        WorkflowText = 45,
        /// <summary>
        /// ThreatLevelChange, at 46, is the highest value, so a kind appended after it takes 47
        /// unless it fills one of the gaps.
        /// </summary>
        ThreatLevelChange = 46
    }
}
