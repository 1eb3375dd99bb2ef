/*
 * Hierarchy traversal direction; UpAndDown is 3, which equals UpOnly 1 | DownOnly 2.
 */
namespace Telvitia.Models
{
    public enum HierarchyTraversalMethod
    {
        UpOnly = 1,
        DownOnly = 2,
        UpAndDown = 3
    }
}
