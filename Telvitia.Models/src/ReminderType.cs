/*
 * Names reminder actions; the default is CreateSignal (0).
 */
namespace Telvitia.Models
{
    public enum ReminderType
    {
        CreateSignal = 0,
        CreateMaintenanceIssue = 1
    }
}
