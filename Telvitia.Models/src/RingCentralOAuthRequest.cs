/*
 * Carries OAuth token request fields: an authorization code or refresh token, a client id, a grant
 * type enum value and a redirect URI, plus an endpoint id and an access token that the Jive
 * request lacks.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class RingCentralOAuthRequest
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public RingCentralGrantTypes GrantType { get; set; }

        [DataMember]
        public string RedirectUri { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public string EndpointId { get; set; }

        [DataMember]
        public string AccessToken { get; set; }
    }
}
