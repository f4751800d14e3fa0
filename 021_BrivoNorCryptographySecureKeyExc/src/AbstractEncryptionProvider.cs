namespace BrivoNor.Cryptography.SecureKeyExchange
{
	/// <summary>
	/// Abstrakte Klasse für symmetrische Verschlüsselung
	/// </summary>
	internal abstract class AbstractEncryptionProvider
	{
		/// <value>Abschließender Sitzungsschlüssel</value>
		protected byte[] _privateKey;
		/// <value>Initialisierungsvektor für CBC</value>
		protected byte[] _initializationVector;

		/// <summary>
		/// Verschlüselt Daten
		/// </summary>
		/// <param name="source">Klartext</param>
		/// <returns>Chiffrat</returns>
		public abstract byte[] Encrypt(byte[] source);

		/// <summary>
		/// Enrschlüsselt Daten
		/// </summary>
		/// <param name="source">Chiffrat</param>
		/// <returns>Klartext</returns>
		public abstract byte[] Decrypt(byte[] source);

		/// <summary>
		/// Konsturiert die Abstrakte Klasse für symm. Kryptographie.
		/// </summary>
		public AbstractEncryptionProvider(byte[] privateKey)
		{
			System.Security.Cryptography.SHA256 privProvider = new System.Security.Cryptography.SHA256Managed();
			_privateKey = privProvider.ComputeHash(privateKey);

			System.Security.Cryptography.RijndaelManaged symmKeyProvider = new System.Security.Cryptography.RijndaelManaged();
			//AES Initialisierungsvektor
			_initializationVector = new byte[16];
			for (int i = 0; i < _initializationVector.Length; i++)
			{
				_initializationVector[i] = privateKey[privateKey.Length -i-1];
			}
		}
	}
}
