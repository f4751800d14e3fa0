/*
 * Two explorer modes with the explicit values 0 and 1.
 */
namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
	public enum FolderExplorerType
	{
		AllMailFolders = 0,
		FavoriteFolders = 1,
	}
}
