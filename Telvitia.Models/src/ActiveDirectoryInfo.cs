/*
 * Describes the identity of a user: whether they are authenticated, their name, the names of their
 * groups, flags for anonymous, guest and system accounts, and the authentication type. Each
 * property has both a camel-case JsonProperty name for Json.NET and a DataMember mark for
 * data-contract serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract]
    public class ActiveDirectoryInfo
    {
        [JsonProperty("isAuthenticated"), DataMember]
        public bool IsAuthenticated { get; set; }

        [JsonProperty("name"), DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Groups is null until assigned, since no constructor creates it.
        /// </summary>
        [JsonProperty("groups"), DataMember]
        public List<string> Groups { get; set; }

        [JsonProperty("isAnonymous"), DataMember]
        public bool IsAnonymous { get; set; }

        [JsonProperty("isGuest"), DataMember]
        public bool IsGuest { get; set; }

        [JsonProperty("isSystem"), DataMember]
        public bool IsSystem { get; set; }

        [JsonProperty("authenticationType"), DataMember]
        public string AuthenticationType { get; set; }
    }
}
