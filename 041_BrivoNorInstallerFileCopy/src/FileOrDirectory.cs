/*
 * Describes one source file or folder and its destination, and carries out the copy and the delete
 * for it. The internal Copy overload replaces environment variables, searches fallback folders for
 * the source and writes the resolved full paths back into Source and Destination. It then calls
 * the public Copy, which copies a single file or, through CopyDirectory, a folder tree. Folders it
 * copies into are passed to AddDirectorySecurity with full control for the current user and for
 * the Everyone account. Delete removes the destination unless the entry is permanent.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Windows.Forms;
using BrivoNor.Utils.Files;

namespace BrivoNor.Installer.FileCopy {
	/// <summary>
	/// Object to encapsulate file and directory.
	/// </summary>
	[Serializable()]
	public class FileOrDirectory {
		private string _source = "";
		private string _destination = "";
		/// <summary>
		/// Passed to File.Copy and FileInfo.CopyTo, and also decides whether CopyDirectory may
		/// write into a destination folder that already exists.
		/// </summary>
		private bool _overwrite = false;
		private bool _isPermanent = false;
		/// <summary>
		/// Controls whether subfolders are copied and whether Delete removes a folder together with
		/// its contents.
		/// </summary>
		private bool _recursive = true;
		private bool _isSpecialFolderWithFullySpecifiedPath = false;
		private bool _createIfAbsent = true;

		#region Properties
		public string Source {
			get { return _source; }
			set { _source = value; }
		}

		public string Destination {
			get { return _destination; }
			set { _destination = value; }
		}

		public bool Overwrite {
			get { return _overwrite; }
			set { _overwrite = value; }
		}

		public bool IsPermanent {
			get { return _isPermanent; }
			set { _isPermanent = value; }
		}

		public bool Recursive {
			get { return _recursive; }
			set { _recursive = value; }
		}

		public bool IsSpecialFolderWithFullySpecifiedPath {
			get { return _isSpecialFolderWithFullySpecifiedPath; }
			set { _isSpecialFolderWithFullySpecifiedPath = value; }
		}

		public bool CreateIfAbsent {
			get { return _createIfAbsent; }
			set { _createIfAbsent = value; }
		}
		#endregion

		public FileOrDirectory() {
		}

		public FileOrDirectory(string source, string destination, bool overwrite) {
			_source = source;
			_destination = destination;
			_overwrite = overwrite;
		}

		#region Methods
		public void Copy() {
			DirectoryInfo sourceDirectory_if_directory = new DirectoryInfo(_source);
			FileInfo targetDirectory_if_file;

			// The source counts as a folder only when its name has no extension: "bin" goes to
			// CopyDirectory and "app.config" to File.Copy. A folder not found as given is looked
			// for under the application start folder.
			if (String.IsNullOrEmpty(sourceDirectory_if_directory.Extension)) {
				if (!Directory.Exists(_source)) {
					sourceDirectory_if_directory = new DirectoryInfo(Application.StartupPath + "\\" + _source.TrimStart('\\'));
				}
				CopyDirectory(sourceDirectory_if_directory.FullName, _destination, _overwrite);
			}
			else {
				targetDirectory_if_file = new FileInfo(_destination);
				// The parent folder is created if needed, and both AddDirectorySecurity calls run
				// whether the folder is new or already existed.
				if (!Directory.Exists(targetDirectory_if_file.DirectoryName)) {
					Directory.CreateDirectory(targetDirectory_if_file.DirectoryName);
				}
				Directories.AddDirectorySecurity(targetDirectory_if_file.Directory.FullName, WindowsIdentity.GetCurrent().Name, FileSystemRights.FullControl, AccessControlType.Allow, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None);
				Directories.AddDirectorySecurity(targetDirectory_if_file.Directory.FullName, getFullIUSRbySID(), FileSystemRights.FullControl, AccessControlType.Allow, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None);
				File.Copy(_source, _destination, _overwrite);
			}
		}

		/// <summary>
		/// fetch name of the localized "Everyone" account (SID S-1-1-0)
		/// </summary>
		/// <returns>e.g, "Everyone"</returns>
		private string getFullIUSRbySID() {
			string sAccountName_IUSR = "";
			SecurityIdentifier sid_IUSR = new SecurityIdentifier("S-1-1-0");
			sAccountName_IUSR = (string)(sid_IUSR.Translate(typeof(NTAccount))).Value;
			return sAccountName_IUSR;
		}

		private void CopyDirectory(string sourceDirectory, string destinationDirectory, bool overwrite) {
			DirectoryInfo sourceDirectoryInfo = new DirectoryInfo(sourceDirectory);
			DirectoryInfo destinationDirectoryInfo = new DirectoryInfo(destinationDirectory);
			string destinationFileName;
			FileInfo destinationFileInfo;

			if (!Directory.Exists(sourceDirectory)) {
				throw new ArgumentException("Sourcedirectory does not exist.");
			}

			// A new folder gets the rights and a progress message. An existing folder is accepted
			// only when overwrite is set; otherwise an IOException stops the copy before any file
			// is written.
			if (!Directory.Exists(destinationDirectory)) {
				destinationDirectoryInfo.Create();

				Directories.AddDirectorySecurity(destinationDirectoryInfo.FullName, WindowsIdentity.GetCurrent().Name, FileSystemRights.FullControl, AccessControlType.Allow, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None);
				Directories.AddDirectorySecurity(destinationDirectoryInfo.FullName, getFullIUSRbySID(), FileSystemRights.FullControl, AccessControlType.Allow, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None);

				OnCopyProgress("Directory " + destinationDirectoryInfo + " created.");
			} else if (Directory.Exists(destinationDirectory) && (!overwrite)) {
				throw new IOException("Destination directory " + destinationDirectory + " already exists.");
			}

			foreach (FileInfo fileInfo in sourceDirectoryInfo.GetFiles()) {
				// Trailing backslashes are trimmed before joining, so C:\Out\ and a.dll give
				// C:\Out\a.dll.
				destinationFileName = destinationDirectory.TrimEnd('\\') + "\\" + fileInfo.Name;

                // A read-only target would make CopyTo fail even with overwrite, so its flag is
                // cleared first.
                if (overwrite && File.Exists(destinationFileName)) {
					destinationFileInfo = new FileInfo(destinationFileName);
					destinationFileInfo.IsReadOnly = false;
				}

				// This clears the flag on the file in the source folder itself.
				fileInfo.IsReadOnly = false;
				fileInfo.CopyTo(destinationFileName, overwrite);
				OnCopyProgress("File " + fileInfo.FullName + " copied to " + destinationFileName + ".");
			}

			// Subfolders get the same overwrite rule, so with overwrite off an existing target
			// subfolder also stops the copy.
			if (this._recursive) {
				foreach (DirectoryInfo subDirectoryInfo in sourceDirectoryInfo.GetDirectories()) {
					CopyDirectory(subDirectoryInfo.FullName, destinationDirectory.TrimEnd('\\') + "\\" + subDirectoryInfo.Name, overwrite);				
				}
			}
		}

		public event PropertyChangedEventHandler CopyProgress;

		void OnCopyProgress(string changeText) {
			if (CopyProgress != null) {
				CopyProgress(this, new PropertyChangedEventArgs(changeText));
			}
		}

		internal void Copy(string relativeSourcePath, string relativeDestinationPath) {
            // Environment variables are replaced in the entry's paths and in both base paths
            // before any lookup.
            _source = Directories.ReplaceEnvironmentvariableInString(_source);
            _destination = Directories.ReplaceEnvironmentvariableInString(_destination);
            relativeSourcePath = Directories.ReplaceEnvironmentvariableInString(relativeSourcePath);
            relativeDestinationPath = Directories.ReplaceEnvironmentvariableInString(relativeDestinationPath);

			DirectoryInfo sourceDirectory_if_directory = new DirectoryInfo(_source);
			// The source is tried as given, then under relativeSourcePath, then under the
			// application start folder. With Source "data" and relativeSourcePath "C:\Pkg", a
			// missing "data" leads to "C:\Pkg\data". If no folder or file exists at any of these,
			// an IOException is thrown.
			if (!sourceDirectory_if_directory.Exists && !File.Exists(sourceDirectory_if_directory.FullName)) {
				sourceDirectory_if_directory = new DirectoryInfo(relativeSourcePath + "\\" + _source);
				if (!sourceDirectory_if_directory.Exists && !File.Exists(sourceDirectory_if_directory.FullName)) {
					sourceDirectory_if_directory = new DirectoryInfo(Application.StartupPath + "\\" + _source);
					if (!sourceDirectory_if_directory.Exists && !File.Exists(sourceDirectory_if_directory.FullName)) {		
						throw new IOException("Sourcedirectory " + _source + " not found.");
					}
				}
			}
			_source = sourceDirectory_if_directory.FullName;

			// An empty destination takes the base destination path itself.
			if (String.IsNullOrEmpty(_destination)) {
				_destination = relativeDestinationPath;
			}

			DirectoryInfo targetDirectory_if_directory = new DirectoryInfo(_destination);
			// A relative destination is placed under relativeDestinationPath, or under the
			// application start folder when that is empty; an absolute one is kept.
			if (Directories.IsRelativePath(_destination)) {
				if (!String.IsNullOrEmpty(relativeDestinationPath)) {
					targetDirectory_if_directory = new DirectoryInfo(relativeDestinationPath + "\\" + _destination);
				} else {
					targetDirectory_if_directory = new DirectoryInfo(Application.StartupPath + "\\" + _destination);
				}
			}
			// Because the full paths are stored, a later call resolves from them and not from the
			// XML values, and Delete gets an absolute destination.
			_destination = targetDirectory_if_directory.FullName;

			this.Copy();
		}

		internal void Delete() {
			Delete(Application.StartupPath);
		}

		internal void Delete(string _relativeDestinationPath) {
			if (_isPermanent) { return; }
			// With no destination set, the base folder itself is what gets deleted.
			DirectoryInfo destinationDirectory_if_directory = new DirectoryInfo(_relativeDestinationPath);
			if (!String.IsNullOrEmpty(_destination)) {
				// Copy stores the destination as a full path; only a relative one lies below the folder.
				destinationDirectory_if_directory = new DirectoryInfo(Directories.IsRelativePath(_destination) ? _relativeDestinationPath + "\\" + _destination : _destination);
			}
			// File or folder is again decided by the extension; with Recursive false a folder that
			// still holds anything fails to delete.
			if (String.IsNullOrEmpty(destinationDirectory_if_directory.Extension)) {
				destinationDirectory_if_directory.Delete(_recursive);
			} else {
				FileInfo destinationDirectory_if_file = new FileInfo(destinationDirectory_if_directory.FullName);
				// Deleting a read-only file throws, so the flag is cleared first.
				destinationDirectory_if_file.IsReadOnly = false;
				destinationDirectory_if_file.Delete();
			}
		}
		#endregion
	}
}
