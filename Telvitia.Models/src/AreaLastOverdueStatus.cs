/*
 * Last overdue state of an area: None 0, OpenOverdue 1 or CloseOverdue 2.
 */
namespace Telvitia.Models
{
    public enum AreaLastOverdueStatus
    {
        None = 0,
        OpenOverdue = 1,
        CloseOverdue = 2
    }
}
