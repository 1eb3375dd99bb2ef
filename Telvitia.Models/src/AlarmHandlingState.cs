/*
 * Handling modes Stopped 0, Active 1 and Paused 2; Stopped is the default value.
 */
namespace Telvitia.Models
{
    public enum AlarmHandlingState
    {
        Stopped = 0,
        Active = 1,
        Paused = 2,
    }
}
