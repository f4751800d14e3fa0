/*
 * Declares Win32 interop wrappers: Shell32.SHGetFileInfo fills an SHFILEINFO with icon and type
 * data for a path, and User32.DestroyIcon later releases the icon handle it returned.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	//
	// Windowsbibliotheksfunktionen, deklariert als Klassen
	//

	#region User32

	internal class User32
	{
        /// <summary>
        /// An icon handle obtained through SHGetFileInfo with SHGFI_ICON is owned by the caller and
        /// should be released here once used.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern int DestroyIcon(int hIcon);
	}

	#endregion

	#region Shell32

	internal class Shell32
	{
		public const int			FILE_ATTRIBUTE_NORMAL	= 0x80;
		public const int			SHGFI_ICON				= 0x100;
		public const int			SHGFI_SMALLICON			= 0x1;
		public const int MAX_PATH = 260;
		public const int SHGFI_USEFILEATTRIBUTES = 0x000000010;
        /// <summary>
        /// cbFileInfo must be the marshalled size of SHFILEINFO; uFlags combines SHGFI_ constants,
        /// e.g. SHGFI_ICON | SHGFI_SMALLICON gives 0x101.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
		public static extern int SHGetFileInfo
			(string pszPath,
			int dwFileAttributes,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref SHFILEINFO psfi,
			int cbFileInfo,
			int uFlags);

		public struct SHFILEINFO
		{
			public System.IntPtr hIcon;
			public int iIcon;
			public int dwAttributes;
            /// <summary>
            /// Inline fixed-length character buffers keep the managed layout matching the native
            /// struct.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
			public string szDisplayName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		};
	}
	
	#endregion
}
