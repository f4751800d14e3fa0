/*
 * Holds an error text and an optional data object for FailureEvent; OnFailureEvent fills both,
 * passing null as the object when it is given only text.
 */
using System;

namespace BrivoNor.Installer.CustomEventArgs
{
	public class FailureEventArgs : System.EventArgs
	{
		/// <summary>
		/// Empty only for the parameterless constructor; the others overwrite it, even with null.
		/// </summary>
		private string _error = "";
		private object _dataObject;

		public string Error
		{
			get
			{
				return _error;
			}

			set
			{
				_error = value;
			}
		}
		
		public object DataObject
		{
			get
			{
				return _dataObject;
			}

			set
			{
				_dataObject = value;
			}
		}

		public FailureEventArgs()
		{}
		public FailureEventArgs(string error, object dataObject) : this()
		{
			_error = error;
			_dataObject = dataObject;
		}
		public FailureEventArgs(string error) : this(error,null)
		{}
	}
}
