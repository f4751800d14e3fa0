/*
 * Wraps a RijndaelEncryption that is created from the key bytes on first use and then reused. The
 * string overloads turn text into UTF-8 before encrypting and return Base64; Decrypt(string)
 * reverses both steps.
 */
using System;
using System.Text;

namespace BrivoNor.Datenbank.Encryption
{
	/// <summary>
	/// Encrypts and decrypts a text using a symmetric Rijndael encryption method.
	/// </summary>
	/// <remarks>The encryption method used is the RijndaelEncryption provider</remarks>
	public class EncryptionHelper
	{
		private byte[] _completePrivateKey;
		private AbstractEncryptionProvider encryptionProvider;
		
		public EncryptionHelper(String password)
		{
			_completePrivateKey = Encoding.UTF8.GetBytes(password);
		}
		public EncryptionHelper(byte[] password)
		{
			_completePrivateKey = password;
		}
		private AbstractEncryptionProvider getEncryptionProvider()
		{
			if (encryptionProvider == null)
			{
				encryptionProvider = new RijndaelEncryption(_completePrivateKey);
			}
			return encryptionProvider;
		}

		public string Encrypt(String textToEncrypt)
		{
			// Example: "abc" is 3 UTF-8 bytes, padded to one 16-byte block, which Base64 turns
			// into 24 characters.
			return Convert.ToBase64String(getEncryptionProvider().Encrypt(Encoding.UTF8.GetBytes(textToEncrypt)));
		}

		/// <summary>
		/// Input that is not valid Base64 throws FormatException before any decryption.
		/// </summary>
		public string Decrypt(String textToDecrypt)
		{
			return Encoding.UTF8.GetString(getEncryptionProvider().Decrypt(Convert.FromBase64String(textToDecrypt)));
		}

		public byte[] Encrypt(byte[] textToEncrypt)
		{
			return getEncryptionProvider().Encrypt(textToEncrypt) ;
		}

		public byte[]  Decrypt(byte[] textToDecrypt)
		{
			return getEncryptionProvider().Decrypt(textToDecrypt);
		}
	}
}
