using System;

namespace BrivoNor.Cryptography.SecureKeyExchange
{

	/// <summary>
	/// Diese Klasse enthält alle zum transferieren der Schlüsseldaten benötigten Eigenschaften.
	/// </summary>
	[Serializable]
	public class KeyExchange
	{
		#region properties

		private int _keyLength;

		private byte[] _G;

		private byte[] _p;

		private byte[] _ServKey;

		/// <summary>
		/// Schlüssellänge
		/// </summary>
		public int KeyLength
		{
			get { return _keyLength; }
			set { _keyLength = value; }
		}

		private Guid _sessionID = Guid.Empty;
		
		/// <summary>
		/// Sitzungsnummer (SessionID). Wird genutzt, wenn mehrere Clients auf den Server zugreifen. Siehe dazu Security.Server
		/// </summary>
		public Guid SessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}

		/// <summary>
		/// Verschlüsselungserzeuger
		/// </summary>
		public byte[] G
		{
			get	{return _G;}
			set {_G = value;}
		}

		/// <summary>
		/// Verschlüsselungsmodulo
		/// </summary>
		public byte[] P
		{
			get { return _p; }
			set { _p = value; }
		}

		/// <summary>
		/// Server-Schlüssel
		/// </summary>
		public byte[] ServKey
		{
			get { return _ServKey; }
			set {_ServKey = value;}
		}
		#endregion

	}
}
