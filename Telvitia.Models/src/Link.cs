using System;
using System.Linq;

namespace Telvitia.Models
{
    /// <summary>
    /// Rel and Href are fixed by the constructor; LinkType and Name stay settable afterwards.
    /// </summary>
    public class Link
    {
        public const string LinkTypeList = "list";
        /// <summary>
        /// Constructs a new link instance with the given relationship and URL.
        /// </summary>
        /// <param name="rel">The linked resource relationship.</param>
        /// <param name="href">The linked resource URL.</param>
        public Link(string rel, string href)
        {
            // Both checks run before any field is set, so a bad argument leaves no half-built
            // link.
            if (String.IsNullOrEmpty(rel))
            {
                throw new ArgumentException("Link relation must not be null or empty.");
            }
            if (String.IsNullOrEmpty(href))
            {
                throw new ArgumentException("Link href must not be null or empty.");
            }

            // Rel is stored in lower case, so "Self" and "self" give the same relation.
            Rel = rel.ToLowerInvariant();
            Href = href;
            // Set Templated to true if the URL contains a substitution parameter.
            Templated = href.Contains('{');
        }

        /// <summary>
        /// Gets the link relationship.
        /// is used as the relationship between
        /// the hosting element and the linked target.
        /// </summary>
        public string Rel { get; private set; }

        /// <summary>
        /// Gets the link URL.
        /// Contains the URL to the linked resource.
        /// </summary>
        public string Href { get; private set; }

        /// <summary>
        /// Gets whether the linked resources needs to be instantiated from an URI template.
        /// </summary>
        public bool Templated { get; private set; }

        /// <summary>
        /// The link type.
        /// </summary>
        public string LinkType { get; set; }
        /// <summary>
        /// The name of the link.
        /// </summary>
        public string Name { get; set; }
    }
}
