/*
 * Exposes session-enabled web methods that each forward to one WebserviceHelper kept in the
 * caller's ASP.NET session, so all calls within a session share that helper's state.
 */
using System.Web;
using System.Web.Services;
using BrivoNor.Cryptography.SecureKeyExchange;

namespace BrivoNor.Webservice {
	public class SecureWebservice :System.Web.Services.WebService, ISecureWebservice {
		private const string WEBSERVICEHELPER = "WebserviceHelper";

		#region NON_BINARY_CLASSES_THROUGH_WEBSERVICE_STUFF
		/// <summary>
		/// EnableSession is needed on each web method because the helper lookup below reads
		/// Session.
		/// </summary>
		[WebMethod(EnableSession=true)]
		public void VerifyLogon(byte[] sessionKey, byte[] encMsg) {
			webServiceHelper.VerifyLogon (sessionKey, encMsg);
		}
		[WebMethod(EnableSession=true)]
		public void Ping () {
			webServiceHelper.Ping ();
		}
		[WebMethod(EnableSession=true)]
		public KeyExchange Logon () {
			return webServiceHelper.Logon ();
		}
		protected void checkLoginState () {
			webServiceHelper.CheckLoginState ();
		}
		protected WebserviceHelper webServiceHelper {
			get {
				// The helper is created on the first access in a session and reused afterwards; it
				// receives this service instance.
				if (Session [WEBSERVICEHELPER] == null)
					Session [WEBSERVICEHELPER] = new WebserviceHelper(this);
				return (WebserviceHelper)Session [WEBSERVICEHELPER];
			}
		}
		#endregion

		System.Web.SessionState.HttpSessionState ISecureWebservice.Session {
			get {
				return this.Session;
			}
		}
	}
}
