using System;
using System.Security.Cryptography;
using System.IO;


/*

 1. Bereitstellung einer gemeinsamen Primzahl als Modulo p und zweier ganzzahliger Erzeugungsvariablen G und g.

 2. Auswahl von zwei zufälligen ganzzahligen Privaten Schlüsseln (Alice´s Private Key);

 3. Kombination des öffentlichen Schlüssels mit dem privaten

 */

namespace BrivoNor.Cryptography.SecureKeyExchange
{
	/// <summary>
	/// Gewünschtes Ergebnis: Zwei verschiedene Schlüssel, die auf beiden Seiten das gleiche Ergebnis liefern...
	/// Y = g^x mod p
	/// n = X^y mod p  für A Knoten
	/// n = X^x mod p   für B Knoten
	/// X = g^y mod p  für A Knoten
	/// X = g^x mod p  für B Knoten
	/// </summary>
	/// <remarks>
	///	Sequenzdiagram zur Verdeutlichung:
	///
	///
	///    Alice (A)            Server                       Bob (B)
	///    --------------------------------------------------------
	///    g^a mod n  ----->   
	///		        ------>   g^b mod n                      
	///		        <------   
	///    <-----------	                g^a mod n
	///                                   g^(ab) mod n
	///
	/// </remarks>
	public class EncryptionController
	{
		BrivoNor.Cryptography.DiffieHellman.DiffieHellman _diffiehellman;
		private KeyExchange _keyExchangeData;
		private byte[] _transferableKey;
		private byte[] _completePrivateKey;
		/// <value>Zustand der Klasse</value>
		private EEncryptionState objectState;

		/// <summary>
		/// Gibt den aktuellen Sitzungsschlüssel zurück
		/// </summary>
		/// <returns>Sitzungsschlüssel</returns>
		public byte[] GetCompletePrivateKey()
		{
			return _completePrivateKey;
		}
		AbstractEncryptionProvider encryptionProvider;
		/// <summary>
		/// Gibt den aktuellen Verschlüsselungsprovider (Rijndael oder TripleDes) zurück
		/// </summary>
		/// <returns>Ver/Entschlüsselungsprovider</returns>
		private AbstractEncryptionProvider getEncryptionProvider()
		{
			if (encryptionProvider == null)
			{
				encryptionProvider = new RijndaelEncryption(
					_completePrivateKey);
			}
			return encryptionProvider;
		}

		/// <value>
		/// Transferierbarer Sitzungsschlüssel falls Initialisierung 
		/// vollständig (dann null). Ansonsten wird hier der Schlüssel zurückgegeben, 
		/// den der Empfänger zur Bildung der Master Secret für das Schlüsselaustauschproofil braucht.
		/// </value>
		public byte[] TransferableKey
		{
			get
			{
				return _transferableKey;
			}
		}

		/// <value>
		/// Schlüsseldaten, die über eine ungesicherte Leitung transferiert werden können (falls Intialisierung nicht fertig). 
		/// </value>
		public KeyExchange KeyExchangeData
		{
			get
			{
				return _keyExchangeData;
			}
		}

		/// <summary>
		/// Konstruktor zurErzeugung vollständig initialisierten Verschlüsselungsklasse. Dazu wird
		/// ein fertiger Sitzungsschlüssel benötigt.
		/// </summary>
		/// <param name="completePrivateKey">Sitzungsschlüssel</param>
		public EncryptionController(byte[] completePrivateKey)
		{
			_completePrivateKey = completePrivateKey;
			objectState = EEncryptionState.Completed;
		}

		/// <summary>
		/// Konstruktor zurErzeugung nicht initialisierten Verschlüsselungsklasse. Das gehört 
		/// zur 1. Phase des DH-Schlüsselaustauschs.
		/// </summary>
		/// <param name="encryptionKeyLength">Schlüsselänge in Bit</param>
		public EncryptionController(int encryptionKeyLength)
		{
			objectState = EEncryptionState.FirstInitialized;

			_diffiehellman = new BrivoNor.Cryptography.DiffieHellman.DiffieHellmanManaged(encryptionKeyLength, 0, BrivoNor.Cryptography.DiffieHellman.DHKeyGeneration.Random);

			BrivoNor.Cryptography.DiffieHellman.DHParameters dhparams  = _diffiehellman.ExportParameters(false);

			_keyExchangeData = new KeyExchange();
			_keyExchangeData.ServKey = _diffiehellman.CreateKeyExchange();
			_keyExchangeData.G = dhparams.G;
			_keyExchangeData.P = dhparams.P;
			_keyExchangeData.KeyLength = encryptionKeyLength;
		}

		/// <summary>
		/// Konstruktor zurErzeugung teilinitialisierten Verschlüsselungsklasse. Das gehört 
		/// zur 2. Phase des DH-Schlüsselaustauschs.
		/// </summary>
		/// <param name="encryptionKeyLength">Schlüsselänge in Bit</param>
		/// <param name="ke">Schlüsseldaten, die von der vorigen Phase übriggeblieben sind</param>
		public EncryptionController(int encryptionKeyLength, KeyExchange ke)
		{
			objectState = EEncryptionState.SecondInitialized;

			_diffiehellman = new BrivoNor.Cryptography.DiffieHellman.DiffieHellmanManaged(encryptionKeyLength, 0, BrivoNor.Cryptography.DiffieHellman.DHKeyGeneration.Random);

			BrivoNor.Cryptography.DiffieHellman.DHParameters dhparams = new BrivoNor.Cryptography.DiffieHellman.DHParameters();
			dhparams.G = ke.G;
			dhparams.P = ke.P;

			_diffiehellman.ImportParameters(dhparams);

			_transferableKey = _diffiehellman.CreateKeyExchange();
			_completePrivateKey = _diffiehellman.DecryptKeyExchange(ke.ServKey);

			objectState = EEncryptionState.Completed;

		}

		/// <summary>
		/// Schlüsselaustausch: Versetzt den diffiehellman Provider in den Status Completed.
		/// </summary>
		/// <param name="transferableKey">Schlüssel als Executionstring, der die Erzeuger- und Moduluszahl enthält</param>
		public void ImportTransferableKey(byte[] transferableKey)
		{
			_completePrivateKey = _diffiehellman.DecryptKeyExchange(transferableKey);
			objectState = EEncryptionState.Completed;
		}

		/// <summary>
		/// Check, wie gewünscht.
		/// </summary>
		private void checkCompletedState()
		{
			if (!objectState.Equals(EEncryptionState.Completed))
			{
				throw new NotCorrectInitializedException("Nicht korrekt initialisiert");
			}
		}


		#region Encryption-, Decrption- Methoden

		/// <summary>
		/// Verschlüsselt Daten
		/// </summary>
		/// <param name="data">Klartext</param>
		/// <returns>Chiffrat</returns>
		public byte[] Encrypt(byte[] data)
		{
			checkCompletedState();
			return getEncryptionProvider().Encrypt(data);
		}

		/// <summary>
		/// Verschlüsselt ein .NET-Objekt
		/// </summary>
		/// <param name="data">.NET-Objekt</param>
		/// <returns>Chiffrat</returns>
		public byte[] EncryptObject(object data)
		{
			checkCompletedState();
			return getEncryptionProvider().Encrypt(SerializeObject(data));
		}
		/// <summary>
		/// Entschlüsselt Daten
		/// </summary>
		/// <param name="data">Chiffrat</param>
		/// <returns>Klartext</returns>
		public byte[] Decrypt(byte[] data)
		{
			checkCompletedState();
			return getEncryptionProvider().Decrypt(data);
		}

		/// <summary>
		/// Entschlüsselt Daten und baut ein .NET-Objekt daraus auf
		/// </summary>
		/// <param name="data">Chiffrat</param>
		/// <returns>Klartext</returns>
		public object DecryptObject(byte[] data)
		{
			checkCompletedState();
			return DeserializeObject(getEncryptionProvider().Decrypt(data));
		}
		#endregion

		#region De-/ Serializierungs- Methoden


		/// <summary>
		/// Aufbereitung eines .NET-Objekts aus serialisierten Daten
		/// </summary>
		/// <param name="data">serialisierte Objekt-Daten</param>
		/// <returns>.NET-Objekt</returns>
		public object DeserializeObject(byte[] data)
		{
			return StaticDeserializeObject(data);
		}

		/// <summary>
		/// Aufbereitung eines .NET-Objekts aus serialisierten Daten
		/// </summary>
		/// <param name="data">serialisierte Objekt-Daten</param>
		/// <returns>.NET-Objekt</returns>
		public static object StaticDeserializeObject(byte[] data)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			bf.Binder = new ExchangedTypesBinder();
			return bf.Deserialize(ms);
		}

		/// <summary>
		/// Lässt beim Aufbereiten nur die Typen zu, die über die Leitung ausgetauscht werden
		/// (SessionID als Guid, Texte); jeder andere Typ wirft eine SerializationException.
		/// </summary>
		private sealed class ExchangedTypesBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName);
				if (type != typeof(Guid) && type != typeof(string))
				{
					throw new System.Runtime.Serialization.SerializationException("Typ nicht zugelassen: " + typeName);
				}
				return type;
			}
		}

		/// <summary>
		/// Serialisierung eines .NET-Objekts
		/// </summary>
		/// <param name="data">.NET-Objekt</param>
		/// <returns>serialisierte Objekt-Daten</returns>
		/// <remarks>
		/// Objekt wird in MemoryStream serialisier, dann in byte[] umgewandelt.
		/// </remarks>
		public byte[] SerializeObject(object data)
		{
			return StaticSerializeObject(data);
		}

		/// <summary>
		/// Serialisierung eines .NET-Objekts
		/// </summary>
		/// <param name="data">.NET-Objekt</param>
		/// <returns>serialisierte Objekt-Daten</returns>
		/// <remarks>
		/// Objekt wird in MemoryStream serialisier, dann in byte[] umgewandelt.
		/// </remarks>
		public static byte[] StaticSerializeObject(object data)
		{
			System.IO.MemoryStream ms = new MemoryStream();
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			bf.Serialize(ms, data);
			return ms.ToArray();
		}
		#endregion
	}

}
