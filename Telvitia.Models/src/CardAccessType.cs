/*
 * Card access modes numbered 0 to 3, with None as the default.
 */
namespace Telvitia.Models
{
    public enum CardAccessType
    {
        None = 0,
        CardAndPINOrCardOnly = 1,
        CardOrPIN = 2,
        PINOnly = 3
    }
}
