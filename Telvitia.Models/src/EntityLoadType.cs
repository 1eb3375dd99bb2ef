/*
 * Entity load modes Normal 0 and Lite 1; the enum is internal, so only this assembly can use it.
 */
namespace Telvitia.Models
{
    internal enum EntityLoadType
    {
        Normal = 0,
        Lite = 1
    }
}
