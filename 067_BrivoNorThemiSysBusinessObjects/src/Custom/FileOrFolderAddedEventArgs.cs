/*
 * Event data that pairs an added file-system entity with a root-folder GUID; the constructor
 * stores both as given, with no null check, and both properties stay writable so a handler can
 * replace either value.
 */
using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
	#region FileOrFolderAddedEventArgs
	/// <summary>
	/// Used on client-side for DMSTreeviewControl.
	/// </summary>
	public class FileOrFolderAddedEventArgs : EventArgs
	{
		private Guid _rootFolderID;
		private FileSystemObjectEntity _addedFileSystemObject;

		public FileOrFolderAddedEventArgs(FileSystemObjectEntity addedFileSystemObject, Guid rootFolderID)
		{
			_addedFileSystemObject = addedFileSystemObject;
			_rootFolderID = rootFolderID;
		}

		public Guid RootFolderID { get => _rootFolderID; set => _rootFolderID = value; }
		public FileSystemObjectEntity AddedFileSystemObject { get => _addedFileSystemObject; set => _addedFileSystemObject = value; }
	}
	#endregion
}
