// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>
    /// DO NOT change the indexes of existing attributes
    /// </summary>
    public enum MonitoringTypeAttribute
    {
        /// <summary>
        /// Every member has an explicit value, so reordering members leaves their numbers
        /// unchanged.
        /// </summary>
        ReportService = 0,
        RotatingCallList = 1,
        ULService = 2,
        Other = 3,
        GPS = 4,
        EventMonitoring = 5,
        AccessControl = 6,
        SystemLevelOther = 7,
        AudioEnabledService = 8,
        TwoTripSignalMonitoring = 9,
        DualSignalMonitoring = 10,
        EntryExitMonitoring = 11,
        FireTestAllowed = 12,
        GuardTourMonitoring = 13,
        ReminderService = 14,
        
        /// <summary>
        /// No member has the value 15, so a cast of 15 gives an unnamed value and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        VideoEnabledService = 16,
        VideoCheckIn = 17,
        BackupTransmitter = 18,
        TransmitterTest = 19,
                OverdueRestores = 20,
        MonitoredTransmissionPath = 21,
        OpenCloseSchedulesAllowed = 22,

        OpenCloseManualVerify = 23,
        /// <summary>
        /// Unknown is 24, not 0, so default(MonitoringTypeAttribute) is ReportService.
        /// </summary>
        Unknown = 24
    }
}
