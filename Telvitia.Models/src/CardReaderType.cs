/*
 * Reader kinds None 0, NormalWiegand 1 and ClockAndData 2.
 */
namespace Telvitia.Models
{
    public enum CardReaderType
    {
        None = 0,
        NormalWiegand = 1,
        ClockAndData = 2
    }
}
