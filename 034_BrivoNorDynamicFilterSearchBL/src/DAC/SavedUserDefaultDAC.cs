/*
 * Singleton data access class for SavedUserDefaultEntity that adds per-user default lookup on top
 * of the generated finders. The static Insert, Update, Delete and FindAllStatic methods forward to
 * the shared instance for ObjectDataSource binding. GetDefaultForUser narrows a user's saved
 * defaults to one query, and UnsetUserDefault deletes that match and saves the deletion.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.ComponentModel;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;

namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
	[DataObject(true)]
	public class SavedUserDefaultDAC : SavedUserDefaultDACBase
	{
		#region constructors


		private SavedUserDefaultDAC(bool initializeLater) : base(initializeLater)
		{
			// Registration makes this instance the DAC that DatabaseManager hands out for
			// SavedUserDefaultEntity.
			Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<SavedUserDefaultEntity>((BusinessObjectDAC<SavedUserDefaultEntity>) this);
		}
		public static void CreateInstanceWithoutInitialization() 
		{
			// Does nothing if Instance was already read, so an existing instance is never
			// replaced.
			if (_instance == null)
			{	
				_instance = new SavedUserDefaultDAC(true);
			}
		}
		#endregion

		private static SavedUserDefaultDAC _instance;
		public static SavedUserDefaultDAC Instance 
		{
			get 
			{
				if (_instance == null)
				{	
					// If Instance is read before DoInitialisation, it creates a fully initialized
					// instance here.
					_instance = new SavedUserDefaultDAC(false);
				}
				return _instance;
			}
		}

		#region DataObjectMethods for ObjectDatasource

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(SavedUserDefaultEntity _savedUserDefault)
		{
			Instance.insert(_savedUserDefault);
		}
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(SavedUserDefaultEntity _savedUserDefault)
		{
			Instance.update(_savedUserDefault);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(SavedUserDefaultEntity _savedUserDefault)
		{
			Instance.delete(_savedUserDefault);
		}
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<SavedUserDefaultEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion


        public SavedUserDefaultEntity GetDefaultForUser(String userData, QueryEntity query)
        {
            List<SavedUserDefaultEntity> allDefaultsOfUser = Instance.FindByUserData(userData);

            // Each entry's SavedObj is resolved, from its cache or through SavedDAC, so that its
            // QueryID can be compared with the given query.
            allDefaultsOfUser = allDefaultsOfUser.FindAll(safedDefault => safedDefault.SavedObj.QueryID == query.QueryID);
            // At most one default per user and query is allowed: two or more matches throw, and no
            // match returns null.
            if (allDefaultsOfUser.Count > 1)
            {
                throw new Exception("Invalid database state - multiple default definition for user \"" + userData + "\"");
            }

            if (allDefaultsOfUser.Count == 1)
            {
                return allDefaultsOfUser[0];
            }

            return null;
        }

        public void UnsetUserDefault(String userData, QueryEntity query)
        {
            SavedUserDefaultEntity savedUserDefault = GetDefaultForUser(userData, query);
            if (savedUserDefault != null)
            {
                // Delete only marks the entity; the following Save writes the removal to the
                // database.
                savedUserDefault.Delete();
                savedUserDefault.Save();
            }
        }

	}
}
