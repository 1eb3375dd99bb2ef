/*
 * A Link with the fixed "self" rel; Link still rejects an empty href.
 */
namespace Telvitia.Models
{
    public class SelfLink : Link
    {
        public const string SelfLinkRel = "self";

        public SelfLink(string href)
            : base(SelfLinkRel, href)
        { }
    }
}
