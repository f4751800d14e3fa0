namespace BrivoNor.Cryptography.SecureKeyExchange
{
	/// <summary>
	/// INTERNAL Zustand der Verschlüßelungsklasse
	/// </summary>
	internal enum EEncryptionState
	{
		/// <summary>
		/// Klasse im 1. Initialisierungszustand (für DH-Client) 
		/// </summary>
		FirstInitialized,

		/// <summary>
		/// Klasse im 2. Initialisierungszustand (für DH-Server) 
		/// </summary>
		SecondInitialized,

		/// <summary>
		/// Klasse im Initialisierungszustand (für DH-Client und Server) 
		/// </summary>
		Completed
	}
}
