/*
 * Log levels from Error 1 to Debug2 5; no member is 0, so the default value is unnamed.
 */
namespace Telvitia.Models
{
    public enum LogLevel
    {
        Error = 1,
        Warn = 2,
        Info = 3,
        Debug = 4,
        Debug2 = 5
    }
}
