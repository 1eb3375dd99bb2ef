namespace Telvitia.Models
{
    /// <summary>
    /// Codes for the types of permissions that security uses
    /// </summary>
    public enum PermissionType
    {
        /// <summary>Security entity type is Programming Window type "Visible"</summary>
        Visible = 0,

        /// <summary>Security entity type is Programming Window type "Edit"</summary>
        Edit = 1,

        /// <summary>Security entity type is Programming Window type "Add"</summary>
        Add = 2,

        /// <summary>Security entity type is Programming Window type "Delete"</summary>
        Delete = 3
    }
}
