/*
 * Message categories; None is -1, so the default 0 is LoginLogoff, and the named categories run
 * contiguously from 0 to 11.
 */
namespace Telvitia.Models
{
    public enum Category
    {
        None = -1,
        LoginLogoff = 0,
        ReportServer = 1,
        Publisher = 2,
        WDMessage = 3,
        Edits = 4,
        Scheduler = 5,
        UserMessage = 6,
        AlarmMode = 7,
        ReverseCommand = 8,
        Miscellaneous = 9,
        EditDetail = 10,
        PBXAssistant = 11
    }
}
