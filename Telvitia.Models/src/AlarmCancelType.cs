/*
 * Who cancelled an alarm; Operator is 2 and Customer is 1, and no member has 0, so the default
 * value is unnamed.
 */
namespace Telvitia.Models
{
    public enum AlarmCancelType
    {
        Operator = 2,
        Customer = 1
    }
}
