/*
 * Holds a progress message and an optional data object for ProgressInfoEvent; both OnProgressEvent
 * overloads build one, and the one-argument overload passes null as the object.
 */
using System;

namespace BrivoNor.Installer.CustomEventArgs
{	
	public class ProgressInfoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Stays empty only when the parameterless constructor is used; the other constructors
		/// replace it with whatever text is passed, null included.
		/// </summary>
		private string _progressText = "";
		private object _dataObject;
		public string ProgressText
		{
			get
			{
				return _progressText;
			}
			set
			{
				_progressText = value;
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

		public ProgressInfoEventArgs()
		{}
	
		public ProgressInfoEventArgs(string progressText, object dataObject) : this()
		{
			_progressText = progressText;
			_dataObject = dataObject;
		}
	
		public ProgressInfoEventArgs(string progressText) : this(progressText, null)
		{			
		}
	}
}
