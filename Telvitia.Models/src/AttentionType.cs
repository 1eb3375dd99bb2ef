/*
 * Attention kinds with implicit values from Mailing 0 to Reporting 3.
 */
namespace Telvitia.Models
{
    public enum AttentionType
    {
        Mailing,
        Invoice,
        Shipping,
        Reporting
    };
}
