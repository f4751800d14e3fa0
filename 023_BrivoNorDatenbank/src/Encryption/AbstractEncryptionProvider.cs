using System.Security.Cryptography;

namespace BrivoNor.Datenbank.Encryption
{
	abstract class AbstractEncryptionProvider
	{
		protected byte[] _privateKey;
		protected byte[] _initializationVector;

		public abstract byte[] Encrypt(byte[] source);

		public abstract byte[] Decrypt(byte[] source);

		/// <summary>
		/// The key is hashed with SHA-256 to 32 bytes, which gives a 256-bit Rijndael key. The IV
		/// is the last 16 raw key bytes in reverse order, so the key must be at least 16 bytes or
		/// an IndexOutOfRangeException is thrown.
		/// </summary>
		public AbstractEncryptionProvider(byte[] privateKey)
		{
			// produces hash of private key, since this one is saved to 
			// the assemblies metadata which should not contain cleartext passwords
			SHA256Managed hashProvider = new SHA256Managed();
			Rijndael cryptProvider = new RijndaelManaged();

			_privateKey = hashProvider.ComputeHash(privateKey);

			_initializationVector = new byte[16]; // because of Block size of Rijndael Provider(=16Byte)
			// use privatekeys reversed content as initialisation vector
			for(int i=0;i<_initializationVector.Length;i++)
			{
				_initializationVector[i] = privateKey[privateKey.Length - i - 1];
			}
		}
	}
}
