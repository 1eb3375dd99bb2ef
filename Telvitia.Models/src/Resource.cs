/*
 * Base of the model records: it sets link and embedding defaults, serializes the shared API
 * metadata, and fills in the {contactType} placeholder of ProfilePath on request. State, Context,
 * Rel and EmbedResources carry no DataMember, so they stay out of the serialized contract.
 */
using Telvitia.Models.Attributes;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public abstract class Resource : IResourceContext
    {
        public Resource()
        {
            // Rel is looked up from the runtime type, so each subclass gets its own relation; a
            // null lookup becomes an empty string.
            Rel = RelationBuilder.GetRel(GetType(), GetType()) ?? "";
            EmbedResources = true;
        }

        [Column("UStatus")]
        public ResourceState State { get; set; }

        public Dictionary<string, object> Context { get; set; }

        public string Rel { get; set; }
        [DataMember]
        public string ApiTypeName { get; set; }
        [DataMember]
        public string ApiItemTypeName { get; set; }
        [DataMember]
        public string ProfilePath { get; set; }
        [DataMember]
        public int CachedTableNo { get; set; }

        [DataMember]
        public List<Link> Links { get; set; }

        [DataMember]
        public ILookup<string, Resource> EmbeddedResources { get; set; }

        public bool EmbedResources { get; set; }

        /// <summary>
        /// Does nothing here; overrides such as GeoFenceGroupAssignmentList's copy shared values
        /// down to their items.
        /// </summary>
        public virtual void ReparentChildren()
        {
        }

        public void SetProfilePathContactType(ContactType contactType)
        {
            // Only the seven listed types are replaced, with People becoming GlobalKeyholder; for
            // example, "/{contactType}/Profile" with Dealers gives "/Dealer/Profile". Other values
            // leave the placeholder in place, and a null ProfilePath throws on Replace.
            switch (contactType)
            {
                case ContactType.Companies:
                    ProfilePath = ProfilePath.Replace("{contactType}", "Company");
                    break;
                case ContactType.Dealers:
                    ProfilePath = ProfilePath.Replace("{contactType}", "Dealer");
                    break;
                case ContactType.Agencies:
                    ProfilePath = ProfilePath.Replace("{contactType}", "Agency");
                    break;
                case ContactType.Authorities:
                    ProfilePath = ProfilePath.Replace("{contactType}", "Authority");
                    break;
                case ContactType.Branches:
                    ProfilePath = ProfilePath.Replace("{contactType}", "Branch");
                    break;
                case ContactType.Customers:
                    ProfilePath = ProfilePath.Replace("{contactType}", "Customer");
                    break;
                case ContactType.People:
                    ProfilePath = ProfilePath.Replace("{contactType}", "GlobalKeyholder");
                    break;
            }
        }
    }
}
