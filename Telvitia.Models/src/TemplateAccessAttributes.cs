/*
 * Names template field access levels; the default is Required (0).
 */
namespace Telvitia.Models
{
    public enum TemplateAccessAttributes
    {
        Required = 0,
        Editable = 1,
        ReadOnly = 2,
        Hidden = 3
    }
}
