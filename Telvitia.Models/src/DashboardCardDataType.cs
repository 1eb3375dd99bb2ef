/*
 * Dashboard card data kinds numbered implicitly from AlarmQueue 0 to ActionedAlarms 43.
 */
namespace Telvitia.Models
{
    /// <summary>
    /// Priority1 to Priority9 take 29 to 37, and Priority10Plus takes 38.
    /// </summary>
    public enum DashboardCardDataType
    {
        /// <summary>
        /// Names shared with CollectorStatistics carry other numbers here; for example, NewAlarms
        /// is 40 here and 2 there, and ReplicationActive is 28 here and 42 there. A cast between
        /// the two enums therefore changes the name.
        /// </summary>
        AlarmQueue = 0
        ,NewAlarmsReport
        ,NewSignalsReport
        ,ManuallyClosedAlarms
        ,SystemClosedAlarms
        ,DealerUsersLoggedIn
        ,MaxDealerUsersAllowed
        ,CustomerUsersLoggedIn
        ,MaxCustomerUsersAllowed
        ,CustomerWebUsersLoggedIn 
        ,MaxCustomerWebUsersAllowed
        ,DealerWebUsersLoggedIn 
        ,MaxDealerWebUsersAlowed 
        ,CustomersBeingEdited
        ,CustomersInDatabase
        ,MaxCustomersLicensed
        ,WorkstationsLicensed 
        ,WorkstationsProvisioned
        ,ActiveWorkstationsProtected
        ,ActiveWorkstationsUnprotected
        ,BusyIndex
        ,ActiveOOSCustomers
        ,AlarmHandlersNewViewed
        ,AlarmHandlersNew
        ,AlarmHandlersViewed
        ,TelvitiaDatabase
        ,TelvitiaLog
        ,ReplicationRunning
        ,ReplicationActive
        ,Priority1
        ,Priority2
        ,Priority3
        ,Priority4
        ,Priority5
        ,Priority6
        ,Priority7
        ,Priority8
        ,Priority9
        ,Priority10Plus
        ,SuspendedAlarms
        ,NewAlarms
        ,ViewedAlarms
        ,HandledAlarms
        ,ActionedAlarms
    }
}
