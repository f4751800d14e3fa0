using System.ComponentModel;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	/// <summary>
	/// This generated DataAccessComponent (DAC) manages all objects of the type 
	/// Database. Create a new instance of this DAC by using the static Instance field.
	/// 
	/// With a DAC you can
	/// * Retrieve objects from the database via the Find-methods
	/// * Update and delete objects in the database
	/// * Directly modify data in the database (update, delete)
	/// 
	/// Each DAC manages Entities and the concrete type of the Entity is defined as generic
	/// argument in the class declaration.
	/// This DAC is to be used manually (on demand) or automatically (as prefetch path 
	/// argument) to receive and persist objects of the type Database(Entity) or derived classes.
	/// If an object already exists in the database, the existing object is received
	/// from the database. Otherwise a new object is created.
	/// If the method persist() is called for an object, a database insert or update is 
	/// transparently done if necessary.
	/// 
	/// No client-code is necessary for the process listed above which reduces the development
	/// overhead a lot - in co-operation with the Database(Entity)-object.
	/// 
	/// </summary>
	[DataObject(true)]
	public class DatabaseDAC : DatabaseDACBase
	{
		/// <summary>
		/// Lazily created singleton with no locking, so concurrent first access can build two
		/// instances.
		/// </summary>
		private static DatabaseDAC _instance;
		
		#region Constructor
		/// <summary>
		/// Private, so instances only come from Instance or CreateInstanceWithoutInitialization.
		/// </summary>
		private DatabaseDAC(bool initializeLater) : base(initializeLater){
			// Every construction registers with DatabaseManager, which
			// DatabaseEntityInfo.CLASSNAME later looks up through GetDAC.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<DatabaseEntity>(this);
	
		}
		#endregion // Constructor

		/// <summary>
		/// Does initialize the Instance property but does not database operations at construction time.
		/// If you want to initialize object loading at startup - for instance in a predetermined order,
		/// call this method after the initialization of the RegisterBaseDatabase
		/// </summary>
		public static void CreateInstanceWithoutInitialization() {
		
			// Has no effect once Instance has already built the DAC, so call it before anything
			// reads Instance.
			if (_instance == null) {
				_instance = new DatabaseDAC(true);
			}
		}
	
		/// <summary>Returns the DatabaseDAC singleton.</summary>
		public static DatabaseDAC Instance {
			get {
				if (_instance == null){
					// First access without a prior deferred creation initializes at once
					// (initializeLater false).
					_instance = new DatabaseDAC(false);
				}
				return _instance;
			}
		}
			
		#region Data modification methods (insert, update, delete)
		// The following methods modify the underlying database where the object resides.

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(DatabaseEntity _database) {
			// The static wrappers make the DAC usable through the DataObject attributes, and they
			// always act on the singleton.
			Instance.insert(_database);
		}
		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(DatabaseEntity _database) {
			Instance.update(_database);
		}
	
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(DatabaseEntity _database) {
			Instance.delete(_database);
		}

		#endregion // Data modification methods (insert, update, delete)
	
	
		#region Static Find-methods
		// The following methods should be the only Find-methods which are used by the clients.
		
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<DatabaseEntity> FindAllStatic() {
			// Returns every row with no limit, unlike the test's FindAll(1000).
			return Instance.FindAll();
		}

		#endregion // Static Find-methods

	}
}
