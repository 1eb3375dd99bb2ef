/*
 * Grant kinds AuthorizationCode 0 and RefreshToken 1.
 */
namespace Telvitia.Models
{
    public enum JiveGrantTypes
    {
        AuthorizationCode = 0,
        RefreshToken = 1
    }
}
