namespace Telvitia.Models
{
    using System;
    using System.IO;
    using System.Text;
    using System.Security.Cryptography;

    /// <summary>
    /// Summary description for SignalREncryption
    /// </summary>
    public static class SignalREncryption
    {
        #region Fields

        /// <summary>
        /// Salt turns this text into bytes once. Rfc2898DeriveBytes throws if the resulting salt is
        /// shorter than eight bytes.
        /// </summary>
        private static string s_encrytionSalt = "<ENCRYPTION_SALT>";
        /// <summary>
        /// Both ends must hold the same password and salt, because Key and IV are derived from them
        /// on each side and are never sent.
        /// </summary>
        private static string s_encryptionPassword = "<ENCRYPTION_PASSWORD>";
        /// <summary>
        /// Holds the cached ASCII bytes of the salt text and is filled on first use of Salt.
        /// </summary>
        private static byte[] s_salt; 
        #endregion
        #region Public Methods

        /// <summary>
        /// Method EncryptString takes a string value and returns the byte array
        /// representated as a string.
        /// </summary>
        /// <param name="challenge"></param>
        /// <returns></returns>
        public static String EncryptString(String challenge)
        {
            using (AesCryptoServiceProvider myAexCryptoServiceProvider = new AesCryptoServiceProvider())
            {
                // Must run before CreateEncryptor. It replaces the random Key and IV of the new
                // provider with the derived ones.
                SetEncryptionConfig(myAexCryptoServiceProvider);
                ICryptoTransform encryptor = myAexCryptoServiceProvider.CreateEncryptor(
                    myAexCryptoServiceProvider.Key,
                    myAexCryptoServiceProvider.IV);
                Byte[] encryptBytes;
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(challenge);
                        }

                        // This is read only after the writer is disposed. Disposing it closes the
                        // CryptoStream, which writes the final padded block, and
                        // MemoryStream.ToArray still works on a closed stream.
                        encryptBytes = memoryStream.ToArray();
                    }
                }
                // The output is lowercase hex with two characters per byte, so it is twice the
                // ciphertext length.
                return ByteArrayToString(encryptBytes);
            }
        }

        /// <summary>
        /// Method DecryptString takes a encrypted string and uses the internal
        /// key to decode it back into a string
        /// </summary>
        /// <param name="challenge"></param>
        /// <returns></returns>
        public static String DecryptString(String challenge)
        {
            using (AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider())
            {
                // Padding, Key and IV must match EncryptString. A mismatch makes ReadToEnd return
                // garbage or throw.
                SetEncryptionConfig(aesCryptoServiceProvider);
                ICryptoTransform encryptor = aesCryptoServiceProvider.CreateDecryptor(aesCryptoServiceProvider.Key, aesCryptoServiceProvider.IV);
                // The input must be even-length hex as written by ByteArrayToString. Null input or
                // an odd length throws here.
                using (MemoryStream memoryStream = new MemoryStream(StringToByteArray(challenge)))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Method ByteArrayToString converts a byte array into a hex string.
        /// </summary>
        /// <param name="byteArray">Hex byte array to be converted into a string.</param>
        /// <returns>String value representation of the input hex byte array.</returns>
        #pragma warning disable 618
        private static String ByteArrayToString(Byte[] byteArray)
        {
            StringBuilder builder = new StringBuilder(byteArray.Length * 2);
            foreach (Byte character in byteArray)
            {
                // Byte 0x0A becomes "0a". There are always two digits, so StringToByteArray can
                // split the text into pairs.
                builder.Append(String.Format("{0:x2}", character));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Method StringToByteArray converts a string into a byte array
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        private static Byte[] StringToByteArray(String hex)
        {
            // For "0aff" this gives two bytes, 0x0A and 0xFF. An odd length makes the last
            // Substring(i, 2) throw.
            Byte[] ret = new Byte[hex.Length / 2];

            for (Int32 i = 0; i < hex.Length; i += 2)
            {
                ret[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            return ret;
        }
        #pragma warning restore 618
        #endregion
        #region Properties

        /// <summary>
        /// Property Password represents the password property.
        /// </summary>
        private static Rfc2898DeriveBytes Password
        {
            // A new instance on each access restarts the derivation, so every call to
            // EncryptString or DecryptString derives the same Key and IV.
            get { return new Rfc2898DeriveBytes(SignalREncryption.s_encryptionPassword, Salt); }
        }

        /// <summary>
        /// Property Salt represents the salt property.
        /// </summary>
        private static Byte[] Salt
        {
            get
            {
                // The salt is computed once and reused. It always yields the same bytes, so
                // filling it again gives the same value.
                if (SignalREncryption.s_salt == null)
                {
                    SignalREncryption.s_salt = UTF8Encoding.ASCII.GetBytes(SignalREncryption.s_encrytionSalt);
                }
                return SignalREncryption.s_salt;
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Method SetEncryptionConfig sets up the AesCryptoServiceProvider
        /// with the header information like salt, etc used before doing actual
        /// transformations.
        /// </summary>
        /// <param name="myAexCryptoServiceProvider"></param>
        private static void SetEncryptionConfig(AesCryptoServiceProvider myAexCryptoServiceProvider)
        {
            // ISO10126 fills the padding with random bytes and checks only the length byte.
            // Encrypting the same text twice therefore gives different last blocks, and
            // DecryptString must use the same mode.
            myAexCryptoServiceProvider.Padding = PaddingMode.ISO10126;
            // KeySize and BlockSize are in bits. For the provider defaults of 256 and 128 this
            // takes 32 and 16 bytes.
            myAexCryptoServiceProvider.Key = SignalREncryption.Password.GetBytes(myAexCryptoServiceProvider.KeySize / 8);
            myAexCryptoServiceProvider.IV = SignalREncryption.Password.GetBytes(myAexCryptoServiceProvider.BlockSize / 8);
        }
        #endregion
    }
}
