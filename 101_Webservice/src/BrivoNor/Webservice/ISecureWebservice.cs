/*
 * Declares a secure service's web methods for logon key exchange, logon verification and ping,
 * plus its session access.
 */
using System.Web;
using System.Web.Services;
using BrivoNor.Cryptography.SecureKeyExchange;
namespace BrivoNor.Webservice {
	public interface ISecureWebservice {

		#region Webmethods
		void VerifyLogon (byte[] sessionKey, byte[] encMsg);
		void Ping ();
		KeyExchange Logon ();
		#endregion

		System.Web.SessionState.HttpSessionState Session {
			get;
		}
	}
}
