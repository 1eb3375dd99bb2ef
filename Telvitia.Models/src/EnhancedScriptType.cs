/*
 * Enhanced script kinds as distinct bits from 1 to 128, so several kinds combine with bitwise OR.
 */
namespace Telvitia.Models
{
    public enum EnhancedScriptType
    {
        EventCode = 1,
        EventCategory = 2,
        Dispatch = 4,
        UserScript = 8,
        ResolutionCode = 16,
        AccountChange = 32,
        OperatorNote = 64,
        CustomerNote = 128
    }
}
