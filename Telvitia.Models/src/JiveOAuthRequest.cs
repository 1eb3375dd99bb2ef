/*
 * Carries the fields of an OAuth token request: an authorization code or refresh token, a client
 * id, a grant type enum value and a redirect URI.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class JiveOAuthRequest
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public JiveGrantTypes GrantType { get; set; }

        [DataMember]
        public string RedirectUri { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }
    }
}
