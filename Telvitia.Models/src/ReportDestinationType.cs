/*
 * Names report destinations 0 to 2; the default is Printer.
 */
namespace Telvitia.Models
{
    public enum ReportDestinationType
    {
        Printer = 0,
        Fax = 1,
        Email = 2
    }
}
