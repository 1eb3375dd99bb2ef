/*
 * Names test progress states 0 to 2; the default is NotStarted.
 */
namespace Telvitia.Models
{
    public enum TestStatus
    {
        NotStarted = 0,
        Started = 1,
        Completed = 2
    }
}
