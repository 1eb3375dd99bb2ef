/*
 * Names reader access methods 0 to 5; None is the default.
 */
namespace Telvitia.Models
{
    public enum ReaderAccessMethod
    {
        None = 0,
        OpenDoor = 1,
        CardOnly = 2,
        PINOnly = 3,
        CardAndPINRequired = 4,
        CardOrPINAllowed = 5
    }
}
