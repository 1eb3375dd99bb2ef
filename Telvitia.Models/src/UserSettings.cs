using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Model that stores user settings.
    /// </summary>
    [DataContract]
    public class UserSettings : Resource
    {
        /// <summary>
        /// Gets or sets the color theme for the user.
        /// </summary>
        /// <value>
        /// The color theme.
        /// </value>
        [DataMember]
        public string ThemeColor { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettings"/> class.
        /// </summary>
        public UserSettings()
        {
        }
    }
}
