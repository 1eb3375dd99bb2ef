namespace Telvitia.Models
{

    /// <summary>
    /// The numbers are spread out: the values below 1000 are marked "accounts" or "flat", and those
    /// from 1000 up are all flat. 3 and 1015 are unassigned.
    /// </summary>
    public enum SubTypeType
    {
        // accounts
        CustomerPremisesType = 1,

        // flat
        Installer = 2,

        // flat
        Agency = 4,

        // flat
        Authority = 5,

        // accounts
        Person = 100,

        // flat
        AddressLiteral = 1000,

        // flat
        AddressType = 1001,

        // flat
        AttentionType = 1002,

        // flat
        RegionType = 1003,

        // flat
        ULType = 1004,

        // flat
        PersonTitleType = 1005,

        // flat
        NameSuffixType = 1006,

        // flat
        ReverseCommandType = 1007,

        // flat
        ReportType = 1008,

        // flat
        PbxAssistantMessage = 1009,

        // flat
        ClientType = 1010,

        // flat
        WorkflowCategory = 1011,

        // flat
        SecurityLevel = 1012,

        // flat
        ActionPatternCategory = 1013,

        // flat
        MaintenanceService = 1014,

        // flat
        LauncherOpenFileExtensions = 1016,

        // flat
        LauncherAppsToRun = 1017,

        // flat
        QuickSignal = 1018,

        // flat
        StandardComment = 1019,

        // flat
        CallSignal = 1020,

        // flat
        StringPattern = 1021

    }
}
