/*
 * Reads ConfigurationGroupMapping rows into ConfigurationGroupMappingEntity objects and looks them
 * up by primary key or by one column at a time. Each row carries an ExportConfigurationGroupName
 * and a ConfigurationGroupName, and a separate finder queries each of them. The overload without a
 * Database argument uses DefaultDBEnvironment.Database. The column finders forward to their
 * Database overload, while the primary-key finder calls FindBySinglePrimaryKey itself.
 * createObject overrides the base hook that builds an entity from an IPReader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.Exceptions;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
	///<summary>This class provides methods to query and modify records in the ConfigurationGroupMapping table in the database.<remarks>
	/// The methods are structured in a <see cref="IPDatenbank"/> pattern: every method exists twice, one version with a <see cref="IPDatenbank.Database"/> as first argument, and one version without.
	/// </remarks>
	/// <seealso cref="ConfigurationGroupMappingEntity"/>
	/// <seealso cref="Database"/>
	/// <seealso cref="IPDatenbank"/>
	///</summary>
	public abstract class ConfigurationGroupMappingDACBase : BusinessObjectDAC<ConfigurationGroupMappingEntity>
	{
		/// <summary>
		/// initializeLater goes unchanged to BusinessObjectDAC; the class is abstract, so only a
		/// derived DAC constructs it.
		/// </summary>
		public ConfigurationGroupMappingDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// Columns are read by name and passed in the constructor's positional order. The two group
		/// names sit between the ID and ObjectIsDeleted, so adding a column means changing both
		/// this list and the constructor. No column here uses a nullable getter.
		/// </summary>
		protected override ConfigurationGroupMappingEntity createObject(IPReader ipr)
		{
			return new ConfigurationGroupMappingEntity(true,
				ipr.Database,
				ipr.GetGuid("ConfigurationGroupMappingID"),
                ipr.GetString("ExportConfigurationGroupName"),
				ipr.GetString("ConfigurationGroupName"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

        /// <summary>
        /// This overload calls FindBySinglePrimaryKey with DefaultDBEnvironment.Database itself
        /// rather than forwarding to the Database overload, so an override of that overload is not
        /// used here.
        /// </summary>
        public virtual ConfigurationGroupMappingEntity FindByConfigurationGroupMappingID(Guid configurationGroupMappingID)
        {
            return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, configurationGroupMappingID);
        }

        public virtual ConfigurationGroupMappingEntity FindByConfigurationGroupMappingID(Database database, Guid configurationGroupMappingID)
        {
            return this.FindBySinglePrimaryKey(database, configurationGroupMappingID);
        }

		/// <summary>Find an entry by its primary key and database specified in the database</summary>
        /// <param name="database">Target <see cref="Database"/></param>
		/// <param name="configurationGroupMappingID">Primary key part #1</param>
		/// <returns>If the dataset was found it will be returned or null otherwise</returns>
        public virtual ConfigurationGroupMappingEntity FindByPrimaryKey(Database database, Guid configurationGroupMappingID)
		{
            // Same lookup as FindByConfigurationGroupMappingID(Database, Guid); the two are
            // separate virtual methods, so overriding one leaves the other unchanged.
            return this.FindBySinglePrimaryKey(database, configurationGroupMappingID);
		}

		#region with ExportConfigurationGroupName

        /// <summary>
        /// Returns a list because nothing in this class keeps export group names unique; a caller
        /// that expects one mapping has to check the count itself.
        /// </summary>
        public virtual List<ConfigurationGroupMappingEntity> FindByExportConfigurationGroupName(String exportConfigurationGroupName)
        {
            return FindByExportConfigurationGroupName(DefaultDBEnvironment.Database, exportConfigurationGroupName);
        }

        public virtual List<ConfigurationGroupMappingEntity> FindByExportConfigurationGroupName(Database database, String exportConfigurationGroupName)
        {
            // The column name must match the name read in createObject; the string argument is
            // passed to FindByField unchanged.
            return this.FindByField(database, "ExportConfigurationGroupName", exportConfigurationGroupName);
        }

		#endregion

		#region with ConfigurationGroupName

        public virtual List<ConfigurationGroupMappingEntity> FindByConfigurationGroupName(String configurationGroupName)
        {
            return FindByConfigurationGroupName(DefaultDBEnvironment.Database, configurationGroupName);
        }

        public virtual List<ConfigurationGroupMappingEntity> FindByConfigurationGroupName(Database database, String configurationGroupName)
        {
            // Queries the other name column. Any case or whitespace handling comes from
            // FindByField and the database, not from this method.
            return this.FindByField(database, "ConfigurationGroupName", configurationGroupName);
        }

		#endregion

		#region with ObjectIsDeleted

		public virtual List<ConfigurationGroupMappingEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}
	
		public virtual List<ConfigurationGroupMappingEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			// The deletion flag is queried like any other column; no other method in this class
			// passes ObjectIsDeleted as a condition.
			return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		#endregion

		#region with ObjectCreatedDateTime

		public virtual List<ConfigurationGroupMappingEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
	
		public virtual List<ConfigurationGroupMappingEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		#endregion

		#region with ObjectCreatedUserID

		public virtual List<ConfigurationGroupMappingEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}
	
		public virtual List<ConfigurationGroupMappingEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			// The creator and changer user IDs are plain Guids, read without a nullable getter in
			// createObject, and are matched through the same FindByField call as every other
			// column.
			return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		#endregion

		#region with ObjectChangedDateTime

		public virtual List<ConfigurationGroupMappingEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}
	
		public virtual List<ConfigurationGroupMappingEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		#endregion

		#region with ObjectChangedUserID

		public virtual List<ConfigurationGroupMappingEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}
	
		public virtual List<ConfigurationGroupMappingEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}

		#endregion
	}
}
