/*
 * Names resource operations; values are explicit, with Update 1 before Insert 2.
 */
namespace Telvitia.Models
{
    public enum ResourceState
    {
        Read = 0,
        Insert = 2,
        Update = 1,
        Delete = 3,
        Patch = 5
    }
}
