using System.IO;

namespace BrivoNor.Cryptography.SecureKeyExchange
{
	/// <summary>
	/// Provider für die symmetrische Verschlüüsselung mittels Rijndael-(AES-) Algorithmus
	/// </summary>
	internal class RijndaelEncryption : AbstractEncryptionProvider
	{

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="privateKey">Sitzungsschlüssel</param>
		public RijndaelEncryption(byte[] privateKey)
			: base(privateKey)
		{
		}

		/// <summary>
		/// Verschlüselt Daten
		/// </summary>
		/// <param name="source">Klartext</param>
		/// <returns>Chiffrat</returns>
		public override byte[] Encrypt(byte[] source)
		{
			System.Security.Cryptography.SymmetricAlgorithm crypt = new System.Security.Cryptography.RijndaelManaged();
			System.Security.Cryptography.ICryptoTransform encryptor = crypt.CreateEncryptor(_privateKey, _initializationVector);
			MemoryStream ms = new MemoryStream();
			System.Security.Cryptography.CryptoStream encrypt = new System.Security.Cryptography.CryptoStream(
				ms, encryptor, System.Security.Cryptography.CryptoStreamMode.Write );
			MemoryStream retVal = new MemoryStream();
			encrypt.Write( source,0, source.Length );
			encrypt.FlushFinalBlock();

			return ms.ToArray();
		}
		/// <summary>
		/// Enrschlüsselt Daten
		/// </summary>
		/// <param name="source">Chiffrat</param>
		/// <returns>Klartext</returns>
		public override byte[] Decrypt(byte[] source)
		{
			System.Security.Cryptography.SymmetricAlgorithm decrypt = new System.Security.Cryptography.RijndaelManaged();
			System.Security.Cryptography.ICryptoTransform decryptor = decrypt.CreateDecryptor( _privateKey, _initializationVector );
			MemoryStream ms = new MemoryStream( source );
			System.Security.Cryptography.CryptoStream decrypted = new System.Security.Cryptography.CryptoStream(
				ms, decryptor, System.Security.Cryptography.CryptoStreamMode.Read );
			MemoryStream plaintext = new MemoryStream();
			byte[] buffer = new byte[100];
			int len;

			// A stream that reads from another stream is at the end when it reads 0 bytes
			do
			{
				len = decrypted.Read( buffer, 0, buffer.Length );
				if (len > 0)
				{
					plaintext.Write(buffer, 0, len);
				}
			}while ( len != 0 );

			return plaintext.ToArray();
		}
	}


}
