using System;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
// Import class references
namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	/// <summary>
	/// This generated DataAccessComponent (DAC) manages all objects of the type 
	/// Database. Create a new instance of a DAC by using the static Instance field.
	/// 
	/// With a DAC you can
	/// * Retrieve objects from the database via the Find-methods
	/// * Update and delete objects in the database
	/// 
	/// Each DAC manages Entities and the concrete type of the Entity is defined as generic
	/// argument in the class declaration.
	/// This DAC is to be used manually (on demand) or automatically (as prefetch path 
	/// argument) to receive and persist objects of the type Database or derived classes.
	/// If an object already exists in the database, the existing object is received
	/// from the database. Otherwise a new object is created.
	/// If the method persist() is called for an object, a database insert or update is 
	/// transparently done if necessary.
	/// 
	/// No client-code is necessary for the process listed above which reduces the development
	/// overhead a lot.
	/// 
	/// </summary>
	public abstract class DatabaseDACBase : BusinessObjectDAC<DatabaseEntity>
	{
		/// <summary>
		/// Passes initializeLater through to the base DAC; the derived singleton uses true to defer
		/// database work and false for immediate setup.
		/// </summary>
		public DatabaseDACBase(bool initializeLater)
			: base(initializeLater)
		{
		}


		/// <summary>
		/// Does a new instance of the generic BaseObject type returned in the Find-methods.
		/// </summary>
		protected override DatabaseEntity createObject(IPReader ipr)
		{
			
			// Arguments are positional, so their order must match the DatabaseEntity constructor;
			// a swap of two same-typed columns such as Name and Title, or the two user ids, still
			// compiles and silently loads wrong values. DatabaseStateID is read as nullable, while
			// every other column is read with a non-nullable getter.
			return new DatabaseEntity(true, ipr.Database, ipr.GetGuid("DatabaseID"), ipr.GetNullableInt("DatabaseStateID"), ipr.GetString("Name"), ipr.GetString("Title"), ipr.GetBool("IsDefaultDB"), ipr.GetInt("MaxSize"), ipr.GetString("PhysicalPath"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}
		#region Find-methods
		
		/// <summary>
		/// Returns the Database object by its database identifier.
		/// The connection to the database is taken from the DefaultDBEnvironment.
		/// </summary>
		public virtual DatabaseEntity FindByDatabaseID(Guid databaseID) {
			// Same lookup as FindByPrimaryKey; both overloads resolve the connection from
			// DefaultDBEnvironment at call time, not when the DAC is built.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, databaseID);
		}

		/// <summary>
		/// Returns the Database object by its database identifier.
		/// The connection to the database is taken from the specified database.
		/// </summary>
		public virtual DatabaseEntity FindByDatabaseID(Database database, Guid databaseID) {
			// The caller's database is used, so a lookup inside an open transaction sees rows that
			// have not been committed yet.
			return FindBySinglePrimaryKey(database, databaseID);
		}
		/// <summary>
		/// Returns the Database object by its primary key.
		/// The connection to the database is taken from the specified database.
		/// </summary>
		public virtual DatabaseEntity FindByPrimaryKey(Database database, Guid databaseID) {
			// Identical to FindByDatabaseID with an explicit database; the key is a single Guid
			// column.
			return FindBySinglePrimaryKey(database, databaseID);
		}
	
		/// <summary>
		/// Returns the Database object by its primary key.
		/// The connection to the database is taken from the DefaultDBEnvironment.
		/// </summary>
		public virtual DatabaseEntity FindByPrimaryKey(Guid databaseID) {
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, databaseID);
		}

		#region find by field 

		#region FindByDatabaseStateID

		/// <summary/>
		public virtual List<DatabaseEntity> FindByDatabaseStateID(int? databaseStateID) {
			// A null databaseStateID is passed through unchanged to the field search.
			return FindByDatabaseStateID(DefaultDBEnvironment.Database, databaseStateID);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByDatabaseStateID(Database database, int? databaseStateID) {
			// The column name string must match the name read in createObject and the
			// DATABASESTATEID constant.
			return base.FindByField(database, "DatabaseStateID", databaseStateID);
		}
		#endregion

		#region FindByName

		/// <summary/>
		public virtual List<DatabaseEntity> FindByName(string name) {
			return FindByName(DefaultDBEnvironment.Database, name);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByName(Database database, string name) {
			// Every FindBy-field method returns a list, because none of these columns is treated
			// as unique here.
			return base.FindByField(database, "Name", name);
		}
		#endregion

		#region FindByTitle

		/// <summary/>
		public virtual List<DatabaseEntity> FindByTitle(string title) {
			return FindByTitle(DefaultDBEnvironment.Database, title);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByTitle(Database database, string title) {
			return base.FindByField(database, "Title", title);
		}
		#endregion

		#region FindByIsDefaultDB

		/// <summary/>
		public virtual List<DatabaseEntity> FindByIsDefaultDB(bool isDefaultDB) {
			return FindByIsDefaultDB(DefaultDBEnvironment.Database, isDefaultDB);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByIsDefaultDB(Database database, bool isDefaultDB) {
			// Searching with true can return several rows; nothing in this class keeps a single
			// default database.
			return base.FindByField(database, "IsDefaultDB", isDefaultDB);
		}
		#endregion

		#region FindByMaxSize

		/// <summary/>
		public virtual List<DatabaseEntity> FindByMaxSize(int maxSize) {
			return FindByMaxSize(DefaultDBEnvironment.Database, maxSize);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByMaxSize(Database database, int maxSize) {
			return base.FindByField(database, "MaxSize", maxSize);
		}
		#endregion

		#region FindByPhysicalPath

		/// <summary/>
		public virtual List<DatabaseEntity> FindByPhysicalPath(string physicalPath) {
			return FindByPhysicalPath(DefaultDBEnvironment.Database, physicalPath);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByPhysicalPath(Database database, string physicalPath) {
			return base.FindByField(database, "PhysicalPath", physicalPath);
		}
		#endregion

		#region FindByObjectIsDeleted

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectIsDeleted(bool objectIsDeleted) {
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted) {
			// Entries marked deleted are found by this search only when objectIsDeleted is passed
			// as true.
			return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}
		#endregion

		#region FindByObjectCreatedDateTime

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime) {
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime) {
			// The match is on the exact DateTime value passed in, so precision differences between
			// the stored value and the argument matter.
			return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}
		#endregion

		#region FindByObjectCreatedUserID

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID) {
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID) {
			return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}
		#endregion

		#region FindByObjectChangedDateTime

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime) {
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime) {
			return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}
		#endregion

		#region FindByObjectChangedUserID

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectChangedUserID(Guid objectChangedUserID) {
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary/>
		public virtual List<DatabaseEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID) {
			return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
		#endregion

		#endregion // find by field 
		#endregion // Find-methods
	}
}
