/*
 * Two checks on settings and secrets. The first test redirects the application-data folder to a
 * fresh temporary directory through XDG_CONFIG_HOME, then confirms that ApplicationSettings saves
 * the remote SQL user name and a Crypt-encrypted password, reads both back, and gives a null user
 * name once the file holds text it cannot parse. The second test confirms that Crypt.DecryptString
 * turns foreign input into an empty secret rather than throwing. The finally block restores the
 * variable and deletes the folder, so later tests see the usual location.
 */
using System;
using System.IO;
using VideoControlCenter.Models;
using Xunit;

namespace Enterprise.Tests
{
    public class ApplicationSettingsTests
    {
        [Fact]
        public void RemSqlPasswordIsSavedEncryptedAndReadBack()
        {
            // Under Mono the application-data folder follows XDG_CONFIG_HOME.
            var config = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            try
            {
                // Checking the path first proves the redirect took effect before anything is
                // saved.
                Assert.StartsWith(config, ApplicationSettings.SettingsFile);
                var settings = new ApplicationSettings(true);
                Assert.Null(settings.RemSQLUserName);

                settings.RemSQLUserName = "operator";
                settings.RemSQLPassword = Crypt.EncryptString(Crypt.ToSecureString("s3cret"));
                settings.SaveSettings();
                // The plaintext must not show up anywhere in the saved file, only in its encrypted
                // form.
                Assert.DoesNotContain("s3cret", File.ReadAllText(ApplicationSettings.SettingsFile));

                var loaded = new ApplicationSettings(true);
                Assert.Equal("operator", loaded.RemSQLUserName);
                Assert.Equal("s3cret", Crypt.ToInsecureString(Crypt.DecryptString(loaded.RemSQLPassword)));

                // Overwriting the file with garbage shows that a corrupt file loads as default
                // settings, with a null user name, instead of failing.
                File.WriteAllText(ApplicationSettings.SettingsFile, "not settings");
                Assert.Null(new ApplicationSettings(true).RemSQLUserName);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
                if (Directory.Exists(config))
                {
                    Directory.Delete(config, true);
                }
            }
        }

        [Fact]
        public void TextThatIsNotCryptsOwnDecryptsToAnEmptySecret()
        {
            // Three inputs: text that is not base64, valid base64 of bytes Crypt never produced,
            // and null; each gives a zero-length secret.
            Assert.Equal(0, Crypt.DecryptString("not base64!").Length);
            Assert.Equal(0, Crypt.DecryptString(Convert.ToBase64String(new byte[] { 1, 2, 3, 4 })).Length);
            Assert.Equal(0, Crypt.DecryptString(null).Length);
        }
    }
}
