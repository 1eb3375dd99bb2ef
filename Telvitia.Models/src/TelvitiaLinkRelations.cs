/*
 * Relation names for hypermedia links; CurieHref is a template whose {rel} placeholder takes a
 * relation name such as item.
 */
namespace Telvitia.Models
{
    public static class TelvitiaLinkRelations
    {
        public const string Curie = "";
        public const string CurieHref = "http://rels.example/telvitia/api/rels/{rel}";
        public const string Item = "item";
        public const string Items = "items";
        public const string Metadata = "metadata";
        public const string ItemMetadata = "itemmetadata";
    }
}
