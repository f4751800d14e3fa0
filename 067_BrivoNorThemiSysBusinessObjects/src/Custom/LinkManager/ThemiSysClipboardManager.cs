/*
 * Puts a file system object's ID on the Windows clipboard as a fixed prefix followed by the Guid
 * text, and turns such text back into an entity through FileSystemObjectDAC. The single instance
 * holds no state, so each call works only on the current clipboard text.
 */
using System;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using System.Windows.Forms;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.LinkManager
{
	/// <summary>
	/// This class is used to manage the clipboad copy between instances of ThemiSys.
	/// </summary>
	public class ThemiSysClipboardManager
	{
		#region Constants (1)
		private const string CLIPBOARD_TEXT = "ThemiSys: ";
		#endregion Constants 

		#region Attributs (1)

		private static ThemiSysClipboardManager _instance;
		#endregion Attributs

		#region Properties (1)
		public static ThemiSysClipboardManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ThemiSysClipboardManager();
				}

				return _instance;
			}
		}
		#endregion Properties

		#region Constructors (1)
		private ThemiSysClipboardManager()
		{
		}
		#endregion Constructors

		#region Methods (2)
		// Public Methods (2) 
		public void CopyFSOToClipboard(FileSystemObjectEntity fso)
		{
			if (fso == null) return;

			Clipboard.SetText(CLIPBOARD_TEXT + fso.FileSystemObjectID.ToString());
		}

		public FileSystemObjectEntity FindFSOInClipboard()
		{
			string clipboardText = Clipboard.GetText();

			if (String.IsNullOrEmpty(clipboardText) || !clipboardText.StartsWith(CLIPBOARD_TEXT))
				return null;

			Guid fsoID = Guid.Empty;
			try
			{
				// Skips the 10-character prefix. Text that is not a Guid throws, the exception is
				// caught, fsoID stays Guid.Empty and the method returns null.
				fsoID = new Guid(clipboardText.Substring(CLIPBOARD_TEXT.Length));
			}
			catch { }//no action needed.

			if (fsoID == Guid.Empty)
				return null;

			return FileSystemObjectDAC.Instance.FindByFileSystemObjectID(fsoID);
		}
		#endregion Methods
	}
}
