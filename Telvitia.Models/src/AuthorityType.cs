/*
 * Authority kinds Police 0, Fire 1 and Medical 2; Police is the default value.
 */
namespace Telvitia.Models
{
    public enum AuthorityType
    {
        Police = 0,
        Fire = 1,
        Medical = 2
    }
}
