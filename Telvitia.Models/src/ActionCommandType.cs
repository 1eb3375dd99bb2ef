/*
 * Action command kinds, numbered explicitly and without gaps from Unknown 0 to
 * EnhancedNotification 25.
 */
namespace Telvitia.Models
{
    public enum ActionCommandType
    {
        Unknown = 0,
        Contact = 1,
        CallList = 2,
        Show = 3,
        Remark = 4,
        Log = 5,
        Attention = 6,
        Suspend = 7,
        Notify = 8,
        Speech = 9,
        Send = 10,
        Report = 11,
        Close = 12,
        Cancel = 13,
        Wait = 14,
        Set = 15,
        Prompt = 16,
        JumpTo = 17,
        Defer = 18,
        Ignore = 19,
        Connect = 20,
        Include = 21,
        Workflow = 22,
        Escalate = 23,
        Launch = 24,
        EnhancedNotification = 25,
        /// <summary>
        /// Logic sits at 1000, apart from the contiguous run, so a kind added after
        /// EnhancedNotification can take 26 without colliding.
        /// </summary>
        Logic = 1000
    }
}
