/*
 * Holds the station's settings and round-trips them through an XML file written by
 * DataContractSerializer under the current user's roaming application-data folder. When asked to
 * load, the constructor deserializes a saved copy and copies its public instance properties onto
 * itself, logging any failure instead of throwing. SaveSettings writes all data members back,
 * creating the folder first if needed.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace VideoControlCenter.Models
{
    /// <summary>
    /// The user's own settings, kept as a file in the application-data folder. A missing or
    /// unreadable file gives the defaults.
    /// </summary>
    [DataContract]
    internal class ApplicationSettings
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetLogger("VCC");

        /// <param name="load">Read the user's saved settings</param>
        public ApplicationSettings(bool load)
        {
            _logger.Trace("ApplicationSettings(bool)");
            // With load false, or no file saved yet, each property keeps its type's default:
            // false, zero or null.
            if (load && File.Exists(SettingsFile))
            {
                try
                {
                    using (var stream = File.OpenRead(SettingsFile))
                    {
                        // The serializer builds a separate instance without running this
                        // constructor, so its values are copied across rather than this object
                        // being replaced.
                        var saved = new DataContractSerializer(typeof(ApplicationSettings)).ReadObject(stream);
                        // SettingsFile is static, so only the settings themselves are copied; a
                        // member absent from the file arrives as its default and overwrites the
                        // current value with that default.
                        foreach (var property in typeof(ApplicationSettings).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                        {
                            property.SetValue(this, property.GetValue(saved));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A corrupt file or an I/O error is logged, not thrown, so startup continues
                    // with whatever values were set before the failure.
                    _logger.Error(ex, "Could not read the settings file {0}", SettingsFile);
                }
            }
        }

        public static string SettingsFile
        {
            get
            {
                // Recomputed on each read, so it always follows the current user's roaming
                // application-data folder.
                return Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VideoControlCenter", "settings.xml");
            }
        }

        [DataMember] public bool UseAITab { get; set; }
        [DataMember] public bool SearchInTab { get; set; }
        [DataMember] public bool SearchAllLive { get; set; }
        [DataMember] public bool ContainerInTab { get; set; }
        [DataMember] public bool UseSubstream { get; set; }
        [DataMember] public bool ShowEventClip { get; set; }
        [DataMember] public bool SaveEventClipToHist { get; set; }
        [DataMember] public bool IsInterface { get; set; }
        [DataMember] public bool RemUseCentralDB { get; set; }
        [DataMember] public bool RemUseSQLIntegratedLogin { get; set; }
        [DataMember] public int PreEventTime { get; set; }
        [DataMember] public int PostEventTime { get; set; }
        [DataMember] public int VidsPerTab { get; set; }
        [DataMember] public string CallbackNum { get; set; }
        [DataMember] public string StationId { get; set; }
        [DataMember] public string Ip7MacAddr { get; set; }
        [DataMember] public string RemSQLServer { get; set; }
        [DataMember] public string RemSQLUserName { get; set; }

        /// <summary>
        /// Crypt's Base64 text of the password.
        /// </summary>
        [DataMember] public string RemSQLPassword { get; set; }

        public void SaveSettings()
        {
            _logger.Trace("SaveSettings()");
            // Creates the folder on first save, since File.Create does not; an existing file is
            // truncated and rewritten whole.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            using (var stream = File.Create(SettingsFile))
            {
                new DataContractSerializer(typeof(ApplicationSettings)).WriteObject(stream, this);
            }
        }
    }
}
