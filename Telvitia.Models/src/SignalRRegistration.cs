namespace Telvitia.Models
{
    using System;
    using System.Security.Cryptography;

    /// <summary>
    /// Summary description for SignalRRegistration
    /// </summary>
    public static class SignalRRegistration
    {
        #region Fields

        /// <summary>
        /// One shared cryptographic generator supplies every challenge number.
        /// </summary>
        private static RandomNumberGenerator s_random = RandomNumberGenerator.Create();
        #endregion
        #region Public Methods

        /// <summary>
        /// Method GenerateChallengeString
        /// </summary>
        /// <returns></returns>
        public static String GenerateChallengeString()
        {
            // The challenge is the decimal text of an even number, encrypted and then hex-encoded.
            return SignalREncryption.EncryptString(SignalRRegistration.GenerateChallengeNumber().ToString());
        }

        /// <summary>
        /// Method GenerateChallengeNumber
        /// </summary>
        /// <returns></returns>
        private static Int32 GenerateChallengeNumber()
        {
            Byte[] buffer = new Byte[4];
            s_random.GetBytes(buffer);
            // The remainder lies between 0 and 1,399,998,999, so the result lies between 1,000 and
            // 1,399,999,999, and the cast to Int32 cannot overflow.
            Int32 secretParam = (Int32)(BitConverter.ToUInt32(buffer, 0) % (1400000000u - 1000u)) + 1000;
            // The answer halves the number, so an odd challenge would lose its low bit and never
            // compare equal. 1,399,999,999 rounds up to 1,400,000,000, which is still inside
            // Int32.
            if (secretParam % 2 != 0)
            {
                secretParam += 1;
            }
            return secretParam;
        }

        /// <summary>
        /// Method GenerateAnswerString
        /// </summary>
        /// <param name="challengeString"></param>
        /// <returns></returns>
        public static String GenerateAnswerString(String challengeString)
        {
            String decryptedChallengeString = SignalREncryption.DecryptString(challengeString);
            Int32 decryptedInteger = 0;
            String encryptedAnswerString = String.Empty;
            if (Int32.TryParse(decryptedChallengeString, out decryptedInteger))
            {
                // this transformation is based in doing nearly-reversible math operations
                // on the original number in order to validate the ability to encrypt/decrypt
                // and some basic numerical puzzle solution calculations on the part of the
                // remote connector.
                decryptedInteger /= 2;
                // For challenge 1000: 1000 / 2 = 500, + 7 = 507, * 3 = 1521. The largest challenge
                // gives 2,100,000,021, which is below Int32.MaxValue.
                decryptedInteger += 7;
                decryptedInteger *= 3;
                encryptedAnswerString = SignalREncryption.EncryptString(decryptedInteger.ToString());
                return encryptedAnswerString;
            }
            // This is returned when the decrypted text is not an integer. A challenge that fails
            // to decrypt throws instead.
            return String.Empty;
        }

        /// <summary>
        /// Method CompareChallengeToAnswerString takes two hex string values and checks
        /// to see if they correspond to the proper answer to a particular challenge
        /// string.
        /// </summary>
        /// <param name="challengeString">Base input hex challenge string.</param>
        /// <param name="answerString">Calculated hex answer string.</param>
        /// <returns>True or False depending upon whether the answer matches the challenge.</returns>
        public static Boolean CompareChallengeToAnswerString(String challengeString, String answerString)
        {
            String decryptedChallengeString = SignalREncryption.DecryptString(challengeString);
            Int32 decryptedAnswerValue = 0;
            Int32 decryptedChallengeValue = 0;
            // If either decrypted text fails to parse as Int32, the method returns false. A
            // decryption error throws rather than returning false.
            if (Int32.TryParse(SignalREncryption.DecryptString(answerString), out decryptedAnswerValue) &&
                Int32.TryParse(decryptedChallengeString, out decryptedChallengeValue))
            {
                // reverse the calculation done for the challenge number to determine if the
                // answer passes.
                decryptedAnswerValue /= 3;
                // For answer 1521: 1521 / 3 = 507, - 7 = 500, * 2 = 1000, which matches the
                // challenge. This undoes GenerateAnswerString only for even challenges.
                decryptedAnswerValue -= 7;
                decryptedAnswerValue *= 2;
                return (decryptedAnswerValue == decryptedChallengeValue);
            }
            return false;
        }
        #endregion
    }
}
