/*
 * Names when PBX auto-ready applies; Never is 0, the default.
 */
namespace Telvitia.Models
{
    public enum PbxAutoReady
    {
        Never = 0,
        AtLogon = 1,
        RegisterAlarmHandler = 2
    }
}
