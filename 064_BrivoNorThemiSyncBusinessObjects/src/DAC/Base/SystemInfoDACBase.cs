namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	
	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;

	using BrivoNor.Businessobjects;

    using BrivoNor.ThemiSync.BusinessObjects.DAC;
    using BrivoNor.ThemiSync.BusinessObjects.Entities;
	
	/// <summary>
	/// The Base class for SystemInfoDAC.
	/// </summary>
	public abstract class SystemInfoDACBase : BrivoNor.Businessobjects.BusinessObjectDAC<SystemInfoEntity>
	{
		/// <summary>
		/// The flag is passed straight to the base constructor without any handling here.
		/// </summary>
		public SystemInfoDACBase(bool initializeLater) : base(initializeLater)
		{}


        /// <summary>
        /// Creates a new SystemInfoEntity instance out of the IPReader.
        /// </summary>
        /// <param name="ipr">
        /// An IPReader instance holding a data record.
        /// </param>
        /// <returns>
        /// A new instance of SystemInfoEntity.
        /// </returns>
        protected override SystemInfoEntity createObject(IPReader ipr)
        {
            // The column names read here are "SystemInfoID", "name" and "value". The entity is
            // bound to the reader's Database.
            return new SystemInfoEntity(true, ipr.Database, ipr.GetGuid("SystemInfoID"), ipr.GetString("name"), ipr.GetString("value"));
        } 


		/// <summary>
		/// FindBySystemInfoID returns a single SystemInfoEntity instance identified by it's primary key.<br/>
		/// IMPORTANT: SystemInfoEntity for the primary key was loaded on the default database!
		/// If you want the primary key to be loaded from a specific database, use FindBySystemInfoID(Database database, Guid systemInfoID).
		/// </summary>
		/// <param name="systemInfoID">Value for column SystemInfoID.</param>
		/// <returns>A SystemInfoEntity instance.</returns>
        public virtual SystemInfoEntity FindBySystemInfoID(Guid systemInfoID)
		{
			// Always reads from the default environment's database, not from any transaction the
			// caller may hold.
			return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, systemInfoID);	
		} 

		/// <summary>
		/// FindBySystemInfoID returns a single SystemInfoEntity instance identified by it's primary key
		/// and loads the entity from the given database.
		/// </summary>
		/// <param name="database">The database from which to load the SystemInfoEntity.</param>
		/// <param name="systemInfoID">Value for column SystemInfoID.</param>
		/// <returns>A SystemInfoEntity instance.</returns>
        public virtual SystemInfoEntity FindBySystemInfoID(Database database, Guid systemInfoID)
		{
			return base.FindBySinglePrimaryKey(database, systemInfoID);		
		} 




        /// <summary>
        /// FindByPrimaryKey returns a single SystemInfo instance identified by it's primary key
        /// and fetches the entity from the given database.
        /// </summary>
        /// <param name="database">The database from which to fetch the SystemInfoEntity.</param>
        /// <param name="systemInfoID">Value for column SystemInfoID.</param>
        /// <returns>A SystemInfoEntity instance.</returns>
        public virtual SystemInfoEntity FindByPrimaryKey(Database database, Guid systemInfoID)
        {
            // This has the same effect as FindBySystemInfoID(database, systemInfoID). Both call
            // the single-key lookup on the given database.
            return base.FindBySinglePrimaryKey(database, systemInfoID);
        }




        /// <summary>
		/// FindByName returns a List of SystemInfoEntity instances identified by the column Name.
		/// IMPORTANT: the entities are fetched from the default database!
		/// If you want them to be fetched from a specific database, use FindByName(Database database, string name).
		/// </summary>
		/// <param name="name">Value for column Name.</param>
		/// <returns>A List of SystemInfoEntity.</returns>
        public virtual List<SystemInfoEntity> FindByName(String name)
		{
            // Delegates to the overload that takes a database, using the default environment's
            // database.
            return FindByName(DefaultDBEnvironment.Database, name);
		}

        /// <summary>
        /// FindByName returns a List of SystemInfoEntity instances identified by the column Name
        /// and fetches the entity from the given database.
        /// </summary>
        /// <param name="database">The database from which to fetch the SystemInfoEntity.</param>
        /// <param name="name">Value for column Name.</param>
        /// <returns>A List of SystemInfoEntity.</returns>
        public virtual List<SystemInfoEntity> FindByName(Database database, String name)
		{
			// The match is on the "Name" field, and a list is returned because names are not
			// treated as unique here.
			return base.FindByField(database, "Name", name);
		}




        /// <summary>
		/// FindByValue returns a List of SystemInfoEntity instances identified by the column Value.
		/// IMPORTANT: the entities are fetched from the default database!
		/// If you want them to be fetched from a specific database, use FindByValue(Database database, string value).
		/// </summary>
		/// <param name="value">Value for column Value.</param>
		/// <returns>A List of SystemInfoEntity.</returns>
        public virtual List<SystemInfoEntity> FindByValue(String value)
		{
            // Delegates to the overload that takes a database, using the default environment's
            // database.
            return FindByValue(DefaultDBEnvironment.Database, value);
		}

        /// <summary>
        /// FindByValue returns a List of SystemInfoEntity instances identified by the column Value
        /// and fetches the entity from the given database.
        /// </summary>
        /// <param name="database">The database from which to fetch the SystemInfoEntity.</param>
        /// <param name="value">Value for column Value.</param>
        /// <returns>A List of SystemInfoEntity.</returns>
        public virtual List<SystemInfoEntity> FindByValue(Database database, String value)
		{
			// The match is on the "Value" field, and several settings may share one value.
			return base.FindByField(database, "Value", value);
		}


    }; // End Of Class SystemInfoDACBase
}; // End root namespace
