/*
 * Names where video is shown from, numbered from 1; 0 is unnamed.
 */
namespace Telvitia.Models
{
    public enum VideoDisplayedFrom
    {
        Alarm = 1,
        ActivityLog = 2,
        Device = 3
    }
}
