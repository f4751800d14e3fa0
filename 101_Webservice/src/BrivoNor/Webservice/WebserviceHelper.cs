using System;
using BrivoNor.Cryptography.SecureKeyExchange;

namespace BrivoNor.Webservice {
	/// <summary>
	/// Sitzungsbezogener Helfer des SecureWebservice (liegt im Session-State): führt den
	/// Diffie-Hellman-Schlüsselaustausch durch und merkt sich, ob die Sitzung angemeldet ist.
	/// </summary>
	/// <remarks>
	/// Ablauf: Logon() liefert G, P, den Server-Schlüssel und eine neue SessionID. Der Client bildet
	/// damit seinen EncryptionController, schickt seinen TransferableKey als sessionKey und die mit
	/// dem gemeinsamen Schlüssel verschlüsselte SessionID (EncryptObject) als encMsg an VerifyLogon.
	/// </remarks>
	public class WebserviceHelper {
		/// <value>Schlüssellänge des Diffie-Hellman-Austauschs in Bit</value>
		private const int KEY_LENGTH = 1024;

		private EncryptionController _encryptionController;
		private KeyExchange _keyExchange;
		private bool _loggedIn = false;

		/// <summary>
		/// Der Helfer lebt über mehrere Requests in der Session; die Webservice-Instanz gehört nur
		/// zum aktuellen Request und wird deshalb nicht gehalten.
		/// </summary>
		public WebserviceHelper(ISecureWebservice webservice) {
		}

		/// <summary>
		/// 1. Phase: neuer Schlüsselaustausch; eine vorherige Anmeldung der Sitzung verfällt.
		/// </summary>
		public KeyExchange Logon() {
			_loggedIn = false;
			_encryptionController = new EncryptionController(KEY_LENGTH);
			_keyExchange = _encryptionController.KeyExchangeData;
			_keyExchange.SessionID = Guid.NewGuid();
			return _keyExchange;
		}

		/// <summary>
		/// 2. Phase: übernimmt den Schlüssel des Clients und prüft, ob encMsg mit dem gemeinsamen
		/// Schlüssel verschlüsselt die SessionID aus Logon() enthält.
		/// </summary>
		public void VerifyLogon(byte[] sessionKey, byte[] encMsg) {
			_loggedIn = false;
			if (_encryptionController == null)
				throw new NotLoggedInException("Logon wurde nicht aufgerufen");
			object msg;
			try {
				_encryptionController.ImportTransferableKey(sessionKey);
				msg = _encryptionController.DecryptObject(encMsg);
			} catch (Exception) {
				throw new NotLoggedInException("Anmeldung fehlgeschlagen");
			}
			if (!(msg is Guid) || (Guid)msg != _keyExchange.SessionID)
				throw new NotLoggedInException("Anmeldung fehlgeschlagen");
			_loggedIn = true;
		}

		public void Ping() {
			CheckLoginState();
		}

		public void CheckLoginState() {
			if (!_loggedIn)
				throw new NotLoggedInException("Nicht angemeldet");
		}
	}
}
