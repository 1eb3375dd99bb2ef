/*
 * Command kinds that share ActionCommandType's names and numbers for 0 to 7, 9 to 13 and 18 to 23,
 * while 8, 14 to 17 and 24 carry other names here; CallListLink at -1 has no counterpart there.
 */
namespace Telvitia.Models
{
    public enum CommandType
    {
        CallListLink = -1,
        Unknown = 0,
        Contact = 1,
        CallList = 2,
        Show = 3,
        Remark = 4,
        Log = 5,
        Attention = 6,
        Suspend = 7,
        NotUsed = 8,
        Speech = 9,
        Send = 10,
        Report = 11,
        Close = 12,
        Cancel = 13,
        RunNotUsed = 14,
        Retry = 15,
        Condition = 16,
        Section = 17,
        Defer = 18,
        Ignore = 19,
        Connect = 20,
        Include = 21,
        Workflow = 22,
        Escalate = 23,
        WorkflowEmbeddedActionPattern = 24,
    }
}
