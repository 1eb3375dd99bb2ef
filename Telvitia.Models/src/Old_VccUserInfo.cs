/*
 * Serializable user record with a name, a password, a string-to-string dictionary of translation
 * strings and the VideoPlusLicensed flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class Old_VccUserInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public Dictionary<string, string> TranslationStrings { get; set; }

        [DataMember]
        public bool VideoPlusLicensed { get; set; }
    }
}
