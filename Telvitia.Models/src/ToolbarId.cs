namespace Telvitia.Models
{
    /// <summary>
    /// Unique identifiers for toolbar menu items.
    /// </summary>
    /// <remarks>
    /// The default values help keep a common menu ordering in the BTTP.
    /// </remarks>
    public enum ToolbarId
    {
        // File
        AddNewCustomer,

        // File
        OpenCustomer,

        // File
        OpenDealer,

        // File
        OpenBranch,

        // File
        OpenAgency,

        // File
        OpenAuthority,

        // File
        openGlobalKeyholder,

        // File
        OpenCompany,

        // File
        ManualSignal,

        // Daily
        AlarmTracking,

        // Daily
        PreCancel,

        // Alarms
        AlarmHandling,

        // Alarms
        NotifiedContacts,

        // Alarms
        SystemLog,

        // Alarms
        RawDataLog,

        // Alarms
        SystemReports,

        // Alarms
        ReportQueue,

        // Alarms
        Comments,

        // Alarms
        TempSchedule,

        // Daily
        OnTest,

        // File
        TransmitterTypes,

        // Daily
        MaintenanceIssues,

        // Tools
        DisasterMode,

        // Daily   
        QuickSignal,

        // Alarms
        ActivityLog,

        //Alarms
        TransferTracking
    }
}
