/*
 * System statistic slots numbered implicitly from CurrentTimeGMT 1 to CreateDate 43, each one more
 * than the member before.
 */
namespace Telvitia.Models
{
    /// <summary>
    /// Many names here also appear in DashboardCardDataType but with other numbers. For example,
    /// NewAlarms is 2 here and 40 there, and ManuallyClosedAlarms is 4 here and 3 there.
    /// </summary>
    public enum CollectorStatistics
    {
          /// <summary>
          /// Because the numbers differ, casting a value from one enum to the other gives a
          /// different name.
          /// </summary>
          CurrentTimeGMT = 1
        , NewAlarms
        , NewSignals
        , ManuallyClosedAlarms
        , SystemClosedAlarms
        , DealerUsersLoggedIn
        , MaxDealerUsersAllowed
        , CustomerUsersLoggedIn
        , MaxCustomerUsersAllowed
        , CustomerWebUsersLoggedIn
        , MaxCustomerWebUsersAllowed
        , DealerWebUsersLoggedIn
        , MaxDealerWebUsersAlowed
        , ActiveVRTLines
        , LicensedVRTLines
        , CustomersBeingEdited
        , CustomersInDatabase
        , MaxCustomersLicensed
        , WorkstationsLicensed
        , WorkstationsProvisioned
        , ActiveWorkstationsProtected
        , ActiveWorkstationsUnprotected
        , BusyIndex
        , ActiveOOSCustomers
        , AlarmHandlersNewViewed
        , AlarmHandlersNew
        , AlarmHandlersViewed
        , OCXUsersLoggedIn
        , OCXUsersAllowed
        , SDKUsersLoggedIn
        , SDKUsersAllowed
        , MasterDatabase
        , MasterLog
        , TelvitiaDatabase
        , TelvitiaLog
        , TempDatabase
        , TempLog
        , ReplicationDatabase
        , ReplicationLogMaster
        , DatabaseResourcesMaster
        , ReplicationRunning
        , ReplicationActive
        , CreateDate
    }
}
