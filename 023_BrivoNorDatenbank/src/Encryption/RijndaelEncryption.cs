/*
 * Encrypts and decrypts byte arrays with RijndaelManaged, using the key and initialization vector
 * prepared by AbstractEncryptionProvider. With the managed class's defaults this means CBC mode,
 * PKCS7 padding and 16-byte blocks.
 */
using System.Security.Cryptography;
using System.IO;

namespace BrivoNor.Datenbank.Encryption
{
	class RijndaelEncryption: AbstractEncryptionProvider
	{
		public RijndaelEncryption(byte[] privateKey): base(privateKey)
		{
		}

		public override byte[] Encrypt(byte[] source)
		{
			// Define a Standard AES Encryptor object
			Rijndael aesProvider = new RijndaelManaged();

			// Define a Crypto Stream object
			ICryptoTransform cryptTransform = aesProvider.CreateEncryptor(_privateKey,_initializationVector);
			MemoryStream msEncrypt = new MemoryStream();
			CryptoStream csEncrypt = new CryptoStream(msEncrypt, cryptTransform, CryptoStreamMode.Write);

			MemoryStream valueBytes = new MemoryStream();

			csEncrypt.Write(source, 0, source.Length);
			// Pads and emits the last block; without this call the output would lack the final
			// block and Decrypt would fail.
			csEncrypt.FlushFinalBlock();

			return msEncrypt.ToArray();
		}

		/// <summary>
		/// Reads the CryptoStream in 100-byte chunks until Read returns 0; a wrong key or damaged
		/// input shows up as a CryptographicException when the padding is checked.
		/// </summary>
		public override byte[] Decrypt(byte[] source)
		{
			// Define a Standard AES Encryptor object
			Rijndael aesProvider = new RijndaelManaged();

			// Define a Crypto Stream object
			ICryptoTransform cryptTransform = aesProvider.CreateDecryptor(_privateKey, _initializationVector);
			MemoryStream msDecrypt = new MemoryStream(source);
			CryptoStream csDecrypt = new CryptoStream(msDecrypt, cryptTransform, CryptoStreamMode.Read);


			MemoryStream decryptStream = new MemoryStream();
			byte[] buf = new byte[100];
			int bytesRead;
			do
			{
				bytesRead = csDecrypt.Read(buf, 0, buf.Length);
				if (bytesRead > 0)
				{
					decryptStream.Write(buf,0,bytesRead);
				}
			} while (bytesRead != 0);

			return decryptStream.ToArray();
		}
	}
}
