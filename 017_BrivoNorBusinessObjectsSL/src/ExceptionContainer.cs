/*
 * Carries an error's message and stack trace as plain strings through data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL
{
	[DataContract]
	public class ExceptionContainer
	{
		/// <summary>
		/// Both strings start empty, so an unset container reads as empty text rather than null.
		/// </summary>
		private String _message = "";
		private String _stacktrace = "";

		[DataMember]
		public String Message
		{
			get { return _message; }
			set { _message = value; }
		}

		[DataMember]
		public String Stacktrace
		{
			get { return _stacktrace; }
			set { _stacktrace = value; }
		}
	}
}
