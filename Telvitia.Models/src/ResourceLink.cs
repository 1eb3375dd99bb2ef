/*
 * Builds a link whose rel comes from the resource type name, so City yields "city".
 */
namespace Telvitia.Models
{
    public class ResourceLink<TResource> : Link where TResource : Resource
    {
        public ResourceLink(string href)
            : base(RelationBuilder.GetRel(typeof(TResource)) ?? string.Empty, href)
        { }
    }
}
