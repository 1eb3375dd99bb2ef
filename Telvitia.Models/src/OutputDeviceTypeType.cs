/*
 * Numbers output device types 0 to 6; Fax and Retransmission match OutputDeviceTypeProtocol
 * values.
 */
namespace Telvitia.Models
{
    public enum OutputDeviceTypeType
    {
        NumericPager = 0,
        AlphaPager = 1,
        SMSPhone = 2,
        Fax = 3,
        Email = 4,
        Printer_RawOutput = 5,
        Retransmission = 6
    }
}
