/*
 * Holds the XML-serializable settings for one file copy step and runs it. Install walks
 * FilesAndDirectories in order and has each entry resolve its paths against RelativeSourcePath and
 * RelativeDestinationPath and then copy itself. Uninstall has each entry delete its destination
 * below InstallDir. Progress from the entries is passed on through CopyProgress. Failures are
 * reported through the base failure event and the logger, and the loop keeps going. The text
 * properties hold the messages and step names, so they can be changed in the XML.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Utils.Logger;
using BrivoNor.Utils.Files;
using BrivoNor.Installer;
using BrivoNor.Installer.CustomEventArgs;

namespace BrivoNor.Installer.FileCopy {
	[Serializable()]
    public class FileCopyConfigurator : AbstractInstallTokenConfiguration {

		#region Instance Variables

		/// <summary>
		/// Processed in list order by both Install and Uninstall; an empty list leaves only the
		/// base calls and the opening progress message.
		/// </summary>
		private List<FileOrDirectory> _filesAndDirectories = new List<FileOrDirectory>();
		/// <summary>
		/// Each entry joins a relative destination onto this path after environment variables in it
		/// are replaced.
		/// </summary>
		private string _relativeDestinationPath = "";
		private string _relativeSourcePath = "";
		private string _absoluteInstallDirPath = "";
		private string _installDir = "";
		private string _installerPath = "";
		private string _installTokenName = "Copying Files";
		private string _uninstallTokenName = "Delete Files";

		private string _installProgressText = "Copying Files...";
		private string _uninstallProgressText = "Deleting Files...";
		/// <summary>
		/// A copy failure message is built as FileCopyErrorText, " : ", the quoted source,
		/// FileCopyToText and the quoted destination; with the defaults, source a.txt and
		/// destination C:\App\a.txt it reads "Error copying : 'a.txt' to 'C:\App\a.txt'".
		/// </summary>
		private string _fileCopyErrorText = "Error copying";
		private string _fileCopyToText = "to";
		private string _fileDeleErroText = "Error deleting";
        private string _copyingFinishedText = "Copying finished...";

		#endregion

		#region Events

		public event PropertyChangedEventHandler CopyProgress;
		/// <summary>
		/// Puts the message text in PropertyName; does nothing when no handler is attached.
		/// </summary>
		void OnCopyProgress(string changeText) {
			if (CopyProgress != null) {
				CopyProgress(this, new PropertyChangedEventArgs(changeText));
			}
		}

		#endregion

		#region Properties

		public string CopyingFinishedText {
			get { return _copyingFinishedText; }
			set { _copyingFinishedText = value; }
		}

		public string FileCopyErrorText {
			get { return _fileCopyErrorText; }
			set { _fileCopyErrorText = value; }
		}

		public string FileCopyToText {
			get { return _fileCopyToText; }
			set { _fileCopyToText = value; }
		}

		public string FileDeleErroText {
			get { return _fileDeleErroText; }
			set { _fileDeleErroText = value; }
		}

		public string UninstallProgressText {
			get { return _uninstallProgressText; }
			set { _uninstallProgressText = value; }
		}

		public string InstallProgressText {
			get { return _installProgressText; }
			set { _installProgressText = value; }
		}

		public string InstallTokenName {
			get { return _installTokenName; }
			set { _installTokenName = value; }
		}

		public string UninstallTokenName {
			get { return _uninstallTokenName; }
			set { _uninstallTokenName = value; }
		}

		/// <summary>
		/// Not written to or read from the XML, so after LoadFromXML it stays empty until the
		/// caller sets it.
		/// </summary>
		[XmlIgnore()]
		public string AbsoluteInstallDirPath {
			get { return _absoluteInstallDirPath; }
			set { _absoluteInstallDirPath = value; }
		}

		/// <summary>
		/// Also left out of the XML; Uninstall passes it to each entry as the folder that relative
		/// destinations lie under, so it must be set before Uninstall.
		/// </summary>
		[XmlIgnore()]
		public string InstallDir {
			get { return _installDir; }
			set { _installDir = value; }
		}

		public string InstallerPath {
			get { return _installerPath;}
			set { _installerPath = value; }
		}

		public List<FileOrDirectory> FilesAndDirectories {
			get { return _filesAndDirectories; }
			set { _filesAndDirectories = value; }
		}

		public string RelativeDestinationPath {
			get { return _relativeDestinationPath; }
			set { _relativeDestinationPath = value; }
		}

		public string RelativeSourcePath {
			get { return _relativeSourcePath; }
			set { _relativeSourcePath = value; }
		}

		#endregion
		
		#region Constructors

		/// <summary>
		/// Creates the configuration using the given logger.
		/// </summary>
		/// <param name="iLogger">The logger to write progress and errors to.</param>
		public FileCopyConfigurator(ILogger iLogger) : base(iLogger) {}

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, so LoadFromXML creates instances
        /// through this one, which logs to a TextLogger.
        /// </summary>
        public FileCopyConfigurator() : base(new TextLogger())
        {
        }

		#endregion

		#region Methods

		public override void Install() {
			base.Install();
			base.OnProgressEvent(_installProgressText);

			// An exception from one entry is caught, reported and logged, so later entries are
			// still copied.
			foreach (FileOrDirectory fileOrDirectory in _filesAndDirectories) {
				base.Logger.LogText("Copy " + fileOrDirectory.Source, "FileCopy", "copying");
				try {
					// The handler is attached before copying so the entry's folder and file
					// messages reach this object's CopyProgress event.
					fileOrDirectory.CopyProgress += new PropertyChangedEventHandler(fdc_CopyProgress);
                    fileOrDirectory.Copy(_relativeSourcePath, _relativeDestinationPath);
				} catch (Exception e) {
					string message = this._fileCopyErrorText + " : '" + fileOrDirectory.Source + "' " + this._fileCopyToText + " '" + fileOrDirectory.Destination + "'\n";
					base.OnFailureEvent(message);
					base.Logger.LogText(message + " - " + e.Message, "FileCopy", "Error");
				}
				// Raised after every entry, including one whose copy failed.
				base.OnProgressEvent(this.CopyingFinishedText);
			}
		}

		public override void Uninstall() {
			base.Logger.LogText("Start deleting files from " + _relativeDestinationPath, "FileCopy", "deleting");
			base.Uninstall();
			base.OnProgressEvent(_uninstallProgressText);

			// Failures are reported and skipped as in Install, but no finished message follows
			// each entry.
			foreach (FileOrDirectory fileOrDirectory in _filesAndDirectories) {
				base.Logger.LogText("Deleting " + fileOrDirectory.Destination, "FileCopy", "deleting");
				try {
					fileOrDirectory.CopyProgress += new PropertyChangedEventHandler(fdc_CopyProgress);
                    // Entries marked IsPermanent return without deleting anything.
                    fileOrDirectory.Delete(_installDir);
				} catch (Exception) {
					string message = _fileDeleErroText + " : " + fileOrDirectory.Destination + "\n";
					base.OnFailureEvent(message);
					base.Logger.LogText(message, "FileCopy", "error");
				}
			}
			base.Logger.LogText("Finished deleting files.", "FileCopy", "copying");
		}

		private void fdc_CopyProgress(object sender, PropertyChangedEventArgs e) {
			OnCopyProgress(e.PropertyName);
		}

		/// <summary>
		/// Clears the read-only flag on every file in the tree, handling the subfolders before the
		/// files of the folder itself.
		/// </summary>
		private void setAllFilesToNOTReadOnly(DirectoryInfo directoryInfo) {
			foreach (DirectoryInfo subDirectoryInfo in directoryInfo.GetDirectories()) {
				setAllFilesToNOTReadOnly(subDirectoryInfo);
			}
 
			foreach (FileInfo fileInfo in directoryInfo.GetFiles()) {
				fileInfo.IsReadOnly = false;			
			}
		}

		/// <summary>
		/// Loads a configuration from a serialized xml file.
		/// </summary>
		/// <param name="path">The xml file path.</param>
		/// <returns>The loaded configuration.</returns>
		public static FileCopyConfigurator LoadFromXML(string path) {
			FileInfo fileInfo = new FileInfo(path);
			
			// A missing file is looked for by name alone in the application start folder, so
			// Config\copy.xml becomes copy.xml in the start folder; if that is missing too, the
			// read below fails.
			if (!fileInfo.Exists) {
				FileInfo applicationStartupFileInfo = new FileInfo(Application.StartupPath + "\\" + fileInfo.Name);
				path = applicationStartupFileInfo.FullName;
			}

			FileCopyConfigurator loadedObject;
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(FileCopyConfigurator));
				using (StreamReader reader = new StreamReader(path)) {
					loadedObject = serializer.Deserialize(reader) as FileCopyConfigurator;
				}
			} catch {
				throw new IOException("Could not load configuration file: " + path);
			}
			
			return loadedObject;
		}
		#endregion
	}
}
