// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>
    /// Describes behavioral expectations of toolbar item.
    /// </summary>
    public enum ToolbarType
    {
        /// <summary>
        /// normal menu item
        /// </summary>
        Normal = 0,
        /// <summary>
        /// horizontal line that is used to separate one group form another.
        /// </summary>
        Separator = 1,
        /// <summary>
        /// icon pressed to activate the menu, not used in the UI/JSON just to identify menu bottom level
        /// </summary>
        Icon = 2
    }
}
