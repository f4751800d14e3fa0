using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using BrivoNor.Utils.Files;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer
{
	//Enum for control buttons
	public enum EControlButton
	{
		Help,
		Cancel,
		Next,
		Previous,
		Skip,
		Install,
        Abort
	}

	//Enum for install type
	public enum EInstallType
	{
		Basic,		
		Advanced,
		LocalDemo,
        Uninstall,
        Quick
	}

    /// <summary>
    /// Subclasses are saved with XmlSerializer, which needs a public parameterless constructor and
    /// skips the [XmlIgnore] members below.
    /// </summary>
    [Serializable]
	public abstract class AbstractInstallTokenConfiguration : System.ComponentModel.INotifyPropertyChanged
	{
		//Event for raising general in progress events/fail events
		public event EventHandler<CustomEventArgs.ActionEventArgs> ActionEvent;
		public event EventHandler<CustomEventArgs.FailureEventArgs> FailureEvent;
		public event EventHandler<CustomEventArgs.ProgressInfoEventArgs> ProgressInfoEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


		//Called if an action event should be raised
		protected void OnActionEvent(object eventInfo)
		{
			// Each raiser checks for subscribers first; with none, the event is silently dropped.
			if (ActionEvent != null)
			{
				ActionEvent(this, new CustomEventArgs.ActionEventArgs(eventInfo));
			}
		}

		//Called if a failure event should be raised
		protected void OnFailureEvent(string errorText, object dataObject)
		{
			if (FailureEvent != null)
			{
				FailureEvent(this, new CustomEventArgs.FailureEventArgs(errorText, dataObject));
			}
		}
		
		protected void OnFailureEvent(string errorText)
		{
			OnFailureEvent(errorText,null);
		}

		//Called if a progress event should be raised
		protected virtual void OnProgressEvent(string progressInfo)
		{
			OnProgressEvent(progressInfo, null);
		}

		//Called if a progress event should be raised
		protected virtual void OnProgressEvent(string progressInfo, object dataobject)
		{
			if (ProgressInfoEvent != null)
			{
				ProgressInfoEvent(this, new CustomEventArgs.ProgressInfoEventArgs(progressInfo, dataobject));
			}
		}
		
		//Called if property value changes
		protected void OnPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }


		//Protected-Variables
		protected const int WIN32_ERROR_FILE_NOT_FOUND = 2;
		protected const int WIN32_ERROR_ACCESS_DENIED = 5;

		//Private-Variables
		private int _estimatedMinutesLeft = 5; //5 Minuten for first installation
		private BrivoNor.Utils.Logger.ILogger _iLogger;

        /// <summary>
        /// Not saved to XML, so a reloaded configuration always starts un-aborted.
        /// </summary>
        private bool _abort = false;	
		
		//Instance-methods
        #region Instance
        [XmlIgnore]
		public bool IsAborted
		{
            get
            {
                return _abort;
            }

            set
            {
                _abort = value;
            }
        }
		
		/// <summary>
		/// Serialized, so a saved estimate survives a reload; defaults to 5.
		/// </summary>
		public int EstimatedMinutesLeft
		{
			get
			{
				return _estimatedMinutesLeft;
			}

			set
			{
				_estimatedMinutesLeft = value;
			}
		}

        [XmlIgnore]
		public BrivoNor.Utils.Logger.ILogger Logger
		{
			get
			{
				return _iLogger;
			}
			set
			{
				_iLogger = value;
			}
		}

		public AbstractInstallTokenConfiguration(ILogger iLogger)
		{			
			_iLogger = iLogger;
		}

		/// <summary>
		/// Used by XmlSerializer on load; falls back to a TextLogger because Logger is not
		/// serialized.
		/// </summary>
		public AbstractInstallTokenConfiguration()
		{
			_iLogger = new TextLogger();
		}

		//Call if you want to save object to xml in basedir with type name
		public void SaveToXML()
		{
			SaveToXML(null);
		}

		//Call if you want to save object to xml in specific path
		public virtual void SaveToXML(string path)
		{
			SaveToXML(path, false);
		}

		public virtual void SaveToXML(string path, bool isFullPath)
		{
			// A null or empty path means the application's startup folder.
			if (string.IsNullOrEmpty(path))
			{
				path = System.Windows.Forms.Application.StartupPath;
			}

			//Evaluate variables
			path = Directories.ReplaceEnvironmentvariableInString(path);

			FileInfo fi = null;
			fi = new FileInfo(path);

			// A path without an extension counts as a folder: the file becomes
			// <folder>\<TypeName>.xml, e.g. C:\Setup\BasicConfig.xml, and the folder is created if
			// needed. With isFullPath true the path is used as given.
			if (!isFullPath && string.IsNullOrEmpty(fi.Extension))
			{
				fi = new FileInfo(path.TrimEnd('\\') + "\\" + this.GetType().Name + ".xml");

				if (!Directory.Exists(fi.DirectoryName))
				{
					Directory.CreateDirectory(fi.DirectoryName);
				}
			}

			// The runtime type is serialized, so subclass properties are written too.
			XmlSerializer serializer = new XmlSerializer(this.GetType());
			using (StreamWriter sw = new StreamWriter(fi.FullName))
			{
				serializer.Serialize(sw, this);
			}
		}

		//To override
		public virtual void Install()
		{
		}
		
		public virtual void Uninstall()
		{
		}
        
        /// <summary>
        /// Only sets the flag; long-running Install code has to poll IsAborted. DoEvents lets
        /// pending UI messages run so the abort takes effect while the caller keeps the UI thread.
        /// </summary>
        public virtual void Abort()
        {
            this._abort = true;
            System.Windows.Forms.Application.DoEvents();
        }
		#endregion
	}
}
