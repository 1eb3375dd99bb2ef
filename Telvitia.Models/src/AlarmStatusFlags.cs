/*
 * Alarm status bits: each member is a distinct power of two from 1 to 4194304, so values combine
 * with bitwise OR and are tested with AND. For example, SiteOnTest | StormMode is 17, and (x & 16)
 * != 0 tests StormMode.
 */
namespace Telvitia.Models
{
    public enum AlarmStatusFlags
    {
        SiteOnTest = 1,
        SiteTestExpired = 2,
        RelatedSiteOnTest = 4,
        RelatedSiteTestExpired = 8,
        StormMode = 16,
        CallerIdMismatch = 32,
        BinaryData = 64,
        VerifyOpenCloseUser = 128,
        Orphaned = 256,
        BackDatedSignal = 512, 
        TicketPrinterGeneratedSignal = 1024,
        ZoneMustBeRestoredBeforeClose = 2048,
        AccessControlSignal = 4096,
        GpsLocationSignal = 8192,
        RestoreZoneOnly = 16384,
        AlarmResponse = 32768,
        AreaOpen = 65536,
        AreaClosed = 131072,
        CustomerIsResidential = 262144,
        HasPostProcessingActionPattern = 524288,
        HasPostProcessingInstallerActionPattern = 1048576,
        SilentAlarm = 2097152,
        PriorityFirstContact = 4194304
    }
}
