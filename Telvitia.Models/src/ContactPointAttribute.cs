/*
 * Contact point kinds numbered 0 to 7, with Phone as the default value.
 */
namespace Telvitia.Models
{
    public enum ContactPointAttribute
    {
        Phone = 0,
        Fax = 1,
        Pager = 2,
        Email = 3,
        Web = 4,
        Retransmission = 5,
        OpenVoice = 6,
        AutoText_or_SMSAlert = 7
    }
}
