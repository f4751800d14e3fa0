using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
	/// <summary>
	/// Generated data access for the Dfs.SavedUserDefault table. It holds the row mapping and
	/// lookups by key or by column.
	/// </summary>
	public abstract class SavedUserDefaultDACBase : BusinessObjectDAC<SavedUserDefaultEntity>
	{
		public SavedUserDefaultDACBase(bool initializeLater)
			: base(initializeLater)
		{
		}

		/// <summary>
		/// The column names must match the persisted property names. Passing true marks the entity
		/// as loaded from the database, not new.
		/// </summary>
		protected override SavedUserDefaultEntity createObject(IPReader ipr)
		{
			return new SavedUserDefaultEntity(true, ipr.Database
																, ipr.GetGuid("SavedUserDefaultID")
																, ipr.GetGuid("SavedID")
																, ipr.GetString("UserData"));
		}

		#region findByPrimaryKey

		/// <summary>
		/// finds by  SavedUserDefaultID in primary database, all  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual SavedUserDefaultEntity FindBySavedUserDefaultID(Guid savedUserDefaultID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, savedUserDefaultID);
		}
		/// <summary>
		/// finds by  SavedUserDefaultID in the given database, all  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual SavedUserDefaultEntity FindBySavedUserDefaultID(Database database, Guid savedUserDefaultID)
		{
			return FindBySinglePrimaryKey(database, savedUserDefaultID);
		}
		/// <summary>
		/// finds by  SavedUserDefaultID in the given database, all  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual SavedUserDefaultEntity FindByPrimaryKey(Database database, Guid savedUserDefaultID)
		{
			return FindBySinglePrimaryKey(database, savedUserDefaultID);
		}
		/// <summary>
		/// finds by  SavedUserDefaultID in the given database, all  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual SavedUserDefaultEntity FindByPrimaryKey(Guid savedUserDefaultID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, savedUserDefaultID);
		}

		#endregion

		#region findByField

		// <summary>
		/// finds by SavedID in primary database, all list of  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual List<SavedUserDefaultEntity> FindBySavedID(Guid savedID)
		{
			return FindBySavedID(DefaultDBEnvironment.Database, savedID);
		}
		// <summary>
		/// finds by SavedID in the given database, all list of  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual List<SavedUserDefaultEntity> FindBySavedID(Database database, Guid savedID)
		{
			// The result holds every row whose SavedID equals the argument, so one saved search
			// may have the defaults of several users.
			return FindByField(database, "SavedID", savedID);
		}

		// <summary>
		/// finds by UserData in primary database, all list of  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual List<SavedUserDefaultEntity> FindByUserData(String userData)
		{
			return FindByUserData(DefaultDBEnvironment.Database, userData);
		}
		// <summary>
		/// finds by UserData in the given database, all list of  SavedUserDefaultEntity in the database or null.
		/// </summary>
		public virtual List<SavedUserDefaultEntity> FindByUserData(Database database, String userData)
		{
			return FindByField(database, "UserData", userData);
		}


		#endregion
	}
}
