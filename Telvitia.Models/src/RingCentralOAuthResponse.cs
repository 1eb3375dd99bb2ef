/*
 * Holds an OAuth token response: access and refresh tokens with integer lifetimes, an endpoint id,
 * an owner id, a scope and a token type.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class RingCentralOAuthResponse : Resource
    {
        [DataMember]
        public string AccessToken { get; set; }

        /// <summary>
        /// ExpiresIn and RefreshTokenExpiresIn stay raw integers; no expiry time is derived here.
        /// </summary>
        [DataMember]
        public int ExpiresIn { get; set; }

        [DataMember]
        public string EndpointId { get; set; }

        [DataMember]
        public string OwnerId { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public int RefreshTokenExpiresIn { get; set; }

        [DataMember]
        public string Scope { get; set; }

        [DataMember]
        public string TokenType { get; set; }
    }
}
