/*
 * Encrypts a SecureString's text with Windows DPAPI under the current user's key plus a fixed
 * entropy value, and stores the result as Base64. Decryption reverses these steps into a read-only
 * SecureString. Helpers convert between SecureString and string, zeroing the unmanaged copy after
 * reading it.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.InteropServices;

namespace VideoControlCenter.Models
{
	class Crypt
	{
		/// <summary>
		/// Extra entropy passed to both Protect and Unprotect; data protected with these bytes can
		/// only be unprotected with the same bytes.
		/// </summary>
		private static byte[] entropy = Encoding.Unicode.GetBytes("ENTROPY_PLACEHOLDER");

		public static string EncryptString(System.Security.SecureString input)
		{
			// The text is taken out of the SecureString, encoded as UTF-16, protected, then
			// Base64-encoded so it can be stored as a plain string.
			return Convert.ToBase64String(ProtectedData.Protect(
				Encoding.Unicode.GetBytes(ToInsecureString(input)),
				entropy,
				DataProtectionScope.CurrentUser));
		}

		public static SecureString DecryptString(string encryptedData)
		{
			try
			{
				byte[] decryptedData = ProtectedData.Unprotect(
					Convert.FromBase64String(encryptedData),
					entropy,
					DataProtectionScope.CurrentUser);
				return ToSecureString(Encoding.Unicode.GetString(decryptedData));
			}
			catch
			{
				// Any failure, such as invalid Base64 or data protected by another user, yields an
				// empty SecureString instead of an exception.
				return new SecureString();
			}
		}
		public static SecureString ToSecureString(string input)
		{
			SecureString secure = new SecureString();
			foreach (char c in input)
			{
				secure.AppendChar(c);
			}
			secure.MakeReadOnly();
			return secure;
		}

		public static string ToInsecureString(SecureString input)
		{
			string returnValue = string.Empty;
			IntPtr ptr = Marshal.SecureStringToBSTR(input);
			try
			{
				returnValue = Marshal.PtrToStringBSTR(ptr);
			}
			finally
			{
				// Zeroes and frees the unmanaged BSTR even if copying it out throws.
				Marshal.ZeroFreeBSTR(ptr);
			}
			return returnValue;
		}

		public static string SecureStringToString(SecureString value)
		{
			IntPtr valuePtr = IntPtr.Zero;
			try
			{
				valuePtr = Marshal.SecureStringToGlobalAllocUnicode(value);
				return Marshal.PtrToStringUni(valuePtr);
			}
			finally
			{
				Marshal.ZeroFreeGlobalAllocUnicode(valuePtr);
			}
		}
	}
}
