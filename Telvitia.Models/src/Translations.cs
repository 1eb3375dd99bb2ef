using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using DamienG.Security.Cryptography;

namespace Telvitia.Models
{
    /// <summary>
    /// Serialisable bundle of interface text for one locale, keyed by section and checksum of the
    /// original text.
    /// </summary>
    [DataContract]
    public class Translations
    {
        /// <summary>
        /// Locale identifier
        /// </summary>
        [DataMember]
        public string LocaleId { get; set; }

        /// <summary>
        /// Dictionary of translations
        /// </summary>
        [DataMember]
        public Dictionary<string, string> TranslationStrings { get; set; }

        /// <summary>
        /// Returns true when a translation exists; otherwise translation is set to the original
        /// text. crc always receives the checksum, so callers can record untranslated strings.
        /// </summary>
        public static bool GetTranslation(string text, string section, Dictionary<string, string> translationDictionary, ref string translation, ref int crc)
        {
            // The unsigned CRC-32 is cast to int, so checksums above int.MaxValue become negative,
            // and the dictionary keys must be written with the same signed value.
            crc = (int)Crc32.Compute(Encoding.UTF8.GetBytes(text));

            // Lookup strings by crc of original string
            bool translated = translationDictionary.TryGetValue(string.Format("{0}:{1}", section, crc), out translation);

            // A missing key leaves translation null after TryGetValue, so the original text is put
            // back in its place.
            if (!translated)
            {
                // Couldn't find a match, default to original string
                translation = text;
            }
            return translated;
        }
    }
}
