/*
 * Names out-of-service scopes and modes, 0 to 4; the default is WholeSystem.
 */
namespace Telvitia.Models
{
    public enum OutOfServiceType
    {
        WholeSystem = 0,
        SelectedComponents = 1,
        ReceiverLine = 2,
        StormMode = 3,
        StormWatch = 4
    }
}
