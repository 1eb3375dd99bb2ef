/*
 * Names customer, transmitter and alarm statistic kinds with explicit values 0 to 20.
 * SummaryDetailType has the same members with the same values, so a value cast from one enum to
 * the other keeps its name.
 */
namespace Telvitia.Models
{
    public enum StatisticsType
    {
        ActiveCustomers = 0,
        InactiveCustomers = 1,
        PendingCustomers = 2,
        DeactiveCustomers = 3,
        CustomersCurrentlyInAlarm = 4,
        CustomersCurrentlyOnTest = 5,
        DispatchedAlarmsInTheLastXHours = 6,
        CustomersWithNewMaintenanceIssues = 7,
        CustomersWithUnresolvedMaintenanceIssues = 8,
        CustomersWithExpiredPermits = 9,
        CustomerWatchList = 10,
        TopAlarmActivity = 11,
        TopFalseAlarmActivity = 12,
        TransmittersInAlarm = 13,
        TransmittersInFault = 14,
        TransmittersInLineFault = 15,
        TransmittersWithLowBattery = 16,
        TransmittersWithLateToTest = 17,
        TransmittersMissingEventProgramming = 18,
        TransmittersNotOnFileInTheLastXHours = 19,
        AlarmCount = 20
    }
}
