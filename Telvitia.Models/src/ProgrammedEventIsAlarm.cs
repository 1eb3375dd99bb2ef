/*
 * Holds a three-way alarm setting; default(ProgrammedEventIsAlarm) is No, not the member Default
 * (2).
 */
namespace Telvitia.Models
{
    public enum ProgrammedEventIsAlarm
    {
        No = 0,
        Yes = 1,
        Default = 2
    }
}
