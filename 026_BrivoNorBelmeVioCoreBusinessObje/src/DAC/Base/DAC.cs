using System;


//$Nachname<DACImports>
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.Collections.Generic;
using System.Data;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using System.Data.SqlClient;
using System.ComponentModel;
using BrivoNor.Datenbank.Exceptions;
using System.Text;

//$Nachname</DACImports>


//$ AdditionalDACImports

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	#region DAC Class for table GFLayoutStorage

	/// <summary>
	/// Data access for layout records keyed by GFLayoutStorageID.
	/// </summary>
	public abstract class GFLayoutStorageDACBase : BusinessObjectDAC<GFLayoutStorageEntity>
	{
		#region Methods and Constructors

		public GFLayoutStorageDACBase(bool initializeLater) : base(initializeLater)
		{
		}
		
		/// <summary>
		/// The column names must match the table; the true argument marks the object as loaded from
		/// the database.
		/// </summary>
		protected override GFLayoutStorageEntity createObject(IPReader ipr)
	    {
	        GFLayoutStorageEntity tmpGFLayoutStorage = new GFLayoutStorageEntity(
                    true,
	                ipr.Database,
	                //$<DACCreateObjectlist>
	                
	                ipr.GetGuid("GFLayoutStorageID"),
			ipr.GetString("EntityType"));
				//$</DACCreateObjectlist>

	        return tmpGFLayoutStorage;
	    }
		
		#endregion
	
		//$<RegionFindByMethods>

		/*********************************************************************************\
		 * primary key:GFLayoutStorageID
		\*********************************************************************************/		

		
		/// <summary>
		/// Returns the  GFLayoutStorage with the passed primary keys or null.
		/// Do not use this method if you want to select several rows!
		/// </summary>
		/// <param name="gFLayoutStorageID">the requested value of GFLayoutStorageID</param>
		/// <returns>Returns the requested object or null.</returns>
		public virtual GFLayoutStorageEntity FindByGFLayoutStorageID(Guid gFLayoutStorageID)
		{
			// Uses the default environment's database, so it does not see rows written in an open
			// transaction on another Database object.
			return (GFLayoutStorageEntity) base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFLayoutStorageID);
		}
		
		
		/// <summary>
		/// Returns the  GFLayoutStorage with the passed primary keys or null.
		/// Do not use this method if you want to select several rows!
		/// </summary> 
		/// <param name="database">The database to be used by this query.</param>
		/// <param name="gFLayoutStorageID">the requested value of GFLayoutStorageID</param>
		/// <returns>Returns the requested object or null.</returns>
		public virtual GFLayoutStorageEntity FindByGFLayoutStorageID(Database database, Guid gFLayoutStorageID)
		{
			return (GFLayoutStorageEntity) base.FindBySinglePrimaryKey(database, gFLayoutStorageID);
		}
		
		
		/// <summary>
		/// Returns the  GFLayoutStorage with the passed primary keys or null.
		/// Do not use this method if you want to select several rows!
		/// </summary> 
		/// <param name="database">The database to be used by this query.</param>
		/// <param name="gFLayoutStorageID">the requested value of GFLayoutStorageID</param>
		/// <returns>Returns the requested object or null.</returns>
		public virtual GFLayoutStorageEntity FindByPrimaryKey(Database database, Guid gFLayoutStorageID)
		{
			return (GFLayoutStorageEntity) base.FindBySinglePrimaryKey(database, gFLayoutStorageID);
		}
		
		
		/// <summary>
		/// Returns the  GFLayoutStorage with the passed primary keys or null.
		/// Do not use this method if you want to select several rows!
		/// </summary> 
		/// <param name="gFLayoutStorageID">the requested value of GFLayoutStorageID</param>
		/// <returns>Returns the requested object or null.</returns>
		public virtual GFLayoutStorageEntity FindByPrimaryKey(Guid gFLayoutStorageID)
		{
			return (GFLayoutStorageEntity) base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFLayoutStorageID);
		}
		

		

		

		
		/// <summary>
		/// Returns all GFLayoutStorage objects with the passed EntityType.
		/// </summary>
		/// <param name="entityType">the requested value of EntityType</param>
		/// <returns>Returns the list of matching objects.</returns>
		public virtual List<GFLayoutStorageEntity> FindByEntityType(string entityType)
		{
			return FindByEntityType(DefaultDBEnvironment.Database, entityType);
		}
		
		
		/// <summary>
		/// Returns all GFLayoutStorage objects with the passed EntityType.
		/// </summary> 
		/// <param name="database">The database to be used by this query.</param>
		/// <param name="entityType">the requested value of EntityType</param>
		/// <returns>Returns the list of matching objects.</returns>
		public virtual List<GFLayoutStorageEntity> FindByEntityType(Database database, string entityType)
		{
			// May return an empty list when no row matches.
			return base.FindByField(database, "EntityType", (object)entityType);
		}
		
		//$<RegionFindByMethods>
	}

	#endregion
}

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
    #region DAC Clasess for table GFLayoutStorage

	[DataObject(true)]
	public class GFLayoutStorageDAC : BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base.GFLayoutStorageDACBase
	{
		/// <summary>
		/// Creation is not locked; two threads reaching Instance first at the same time can each
		/// build and register an instance.
		/// </summary>
		private static GFLayoutStorageDAC _instance;

		/// <summary>
        /// Private constructor for singleton pattern.
        /// </summary>
		private GFLayoutStorageDAC(bool initializeLater) : base(initializeLater)
		{
			// Every construction registers itself with the DatabaseManager, so CLASSNAME-style
			// lookups by entity type find this DAC.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<GFLayoutStorageEntity>(this as BusinessObjectDAC<GFLayoutStorageEntity>);
		}
		
		/// <summary>
		/// Creates the singleton instance without initializing it.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Creates the instance with deferred initialization; if Instance is read first, this
			// call does nothing.
			if (_instance == null)
			{
				_instance = new GFLayoutStorageDAC(true);
			}
		}
		
		/// <summary>
        /// Singleton lazy initialization.
        /// </summary>
		public static GFLayoutStorageDAC Instance
		{
			get
			{
				if (_instance == null)
					_instance = new GFLayoutStorageDAC(false);
				return  _instance;
			}
		}
		
		
		// $<RegionStaticAccess>
		/// <summary>
		/// Inserts the passed object.
		/// </summary>
		/// <param name="_gFLayoutStorage">the object to insert</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GFLayoutStorageEntity _gFLayoutStorage)
		{
			 Instance.insert(_gFLayoutStorage);
		}
		
		/// <summary>
		/// Updates the passed object.
		/// </summary>
		/// <param name="_gFLayoutStorage">the object to update</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GFLayoutStorageEntity _gFLayoutStorage)
		{
			 Instance.update(_gFLayoutStorage);
		}

		/// <summary>
		/// Deletes the passed object.
		/// </summary>
		/// <param name="_gFLayoutStorage">the object to delete</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GFLayoutStorageEntity _gFLayoutStorage)
		{
			 Instance.delete(_gFLayoutStorage);
		}
		
		/// <summary>
		/// Returns all objects.
		/// </summary>
		/// <returns>the list of all objects</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GFLayoutStorageEntity> FindAllStatic()
		{
			 // Static wrappers exist for data-binding designers, which look for the
			 // DataObjectMethod attributes.
			 return Instance.FindAll();
		}
		
		// $</RegionStaticAccess>
	}

	#endregion
}
