using System;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions
{
	/// <summary>
	/// Thrown when a licence error occurred
	/// </summary>
	[Serializable]
	public class ThemiSysLicenceException : System.Exception
	{
		#region Constructors (3)
		// Public Constructors (3) 
		/// <summary>
		/// Thrown when a licence error occurred
		/// </summary>
		public ThemiSysLicenceException(String msg, Exception ex)
			: base(msg, ex)
		{ }

		/// <summary>
		/// Thrown when a licence error occurred
		/// </summary>
		public ThemiSysLicenceException(String msg)
			: base(msg)
		{ }

		/// <summary>
		/// Thrown when a licence error occurred
		/// </summary>
		public ThemiSysLicenceException()
		{ }
		#endregion Constructors

	}

	/// <summary>
	/// Carries an exception's message and stack trace as plain strings. It holds no inner exception
	/// and cannot be thrown.
	/// </summary>
	[Serializable]
	public class ThemiSysLicenceExceptionVO
	{
		#region Attributs (2)
		private String _message;
		private String _stackTrace;
		#endregion Attributs

		#region Properties (2)
		/// <summary>
		/// The message.
		/// </summary>
		public String Message
		{
			get { return _message; }
			set { _message = value; }
		}

		/// <summary>
		/// The original stacktrace.
		/// </summary>
		public String StackTrace
		{
			get { return _stackTrace; }
			set { _stackTrace = value; }
		}

		#endregion Properties

		#region Constructors (1)
		/// <param name="message">The message.</param>
		/// <param name="strackTrace">The original stacktrace.</param>
		public ThemiSysLicenceExceptionVO(string message, string strackTrace)
		{
			// Both values are stored exactly as given; null is accepted.
			_message = message;
			_stackTrace = strackTrace;
		}
		#endregion Constructors
	}
}
