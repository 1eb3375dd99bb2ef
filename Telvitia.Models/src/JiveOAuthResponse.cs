/*
 * Holds an OAuth token response: access and refresh tokens with their lifetimes, a Loa string, a
 * principal, a scope and a token type.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class JiveOAuthResponse : Resource
    {
        [DataMember]
        public string AccessToken { get; set; }

        /// <summary>
        /// Lifetimes are kept as raw integers; no absolute expiry time is worked out in this class.
        /// </summary>
        [DataMember]
        public int ExpiresIn { get; set; }

        [DataMember]
        public string Loa { get; set; }

        [DataMember]
        public string Principal { get; set; }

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
