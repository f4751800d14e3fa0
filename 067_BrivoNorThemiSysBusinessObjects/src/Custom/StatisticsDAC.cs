using System;

using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
	/// <summary>
	/// Every query runs on the ThemiSysIndexDBEnvironment database. Table names come from the Info
	/// CLASSNAME constants, and each call is one round trip.
	/// </summary>
	public static class StatisticsDAC
	{
		#region Methods (6)

		// Public Methods (6) 

		/// <summary>
		/// Gets the sum of the column FileSize
		/// </summary>
		/// <returns></returns>
		public static Int64 GetAllFileSize()
		{
			// Int64 because a total of file sizes can exceed the int range; three 1 GB files
			// already total 3,221,225,472, above 2,147,483,647.
			return InitializeDAC.ThemiSysIndexDBEnvironment.Database.GetSqlResLong("Select sum(FileSize) from " + DocumentVersionEntityInfo.CLASSNAME);
		}

		/// <summary>
		/// Gets the count of the folders
		/// </summary>
		/// <returns></returns>
		public static int GetFolderCount()
		{
			return InitializeDAC.ThemiSysIndexDBEnvironment.Database.GetSqlRes("select count(*) from " + FolderEntityInfo.CLASSNAME);
		}

		/// <summary>
		/// Gets the count of the documents
		/// </summary>
		/// <returns></returns>
		public static int GetDocumentCount()
		{
			return InitializeDAC.ThemiSysIndexDBEnvironment.Database.GetSqlRes("select count(*) from " + DocumentEntityInfo.CLASSNAME);
		}

		/// <summary>
		/// Gets the count of the root folders
		/// </summary>
		/// <returns></returns>
		public static int GetRootFolderCount()
		{
			return InitializeDAC.ThemiSysIndexDBEnvironment.Database.GetSqlRes("select count(*) from " + RootFolderEntityInfo.CLASSNAME);
		}

		/// <summary>
		/// Gets the count of the links between folders and file system objects
		/// </summary>
		/// <returns></returns>
		public static int GetLinkCount()
		{
			return InitializeDAC.ThemiSysIndexDBEnvironment.Database.GetSqlRes("select count(*) from " + FolderFileSystemObjectEntityInfo.CLASSNAME);
		}

		/// <summary>
		/// Gets the count of the document versions
		/// </summary>
		/// <returns></returns>
		public static int GetVersionsCount()
		{
			return InitializeDAC.ThemiSysIndexDBEnvironment.Database.GetSqlRes("select count(*) from " + DocumentVersionEntityInfo.CLASSNAME);
		}
		#endregion Methods
	}
}
