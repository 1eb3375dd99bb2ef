/*
 * Names reader keypad kinds 0 to 3; None is the default.
 */
namespace Telvitia.Models
{
    public enum ReaderKeypadType
    {
        None = 0,
        HID = 1,
        Essex = 2,
        Other = 3
    }
}
