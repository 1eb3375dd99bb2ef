/*
 * Names script message kinds 0 to 4; the default is Standard.
 */
namespace Telvitia.Models
{
    public enum ScriptMessageType
    {
        Standard = 0,
        Pager = 1,
        Fax = 2,
        Email = 3,
        PbxAssistant = 4
    }
}
