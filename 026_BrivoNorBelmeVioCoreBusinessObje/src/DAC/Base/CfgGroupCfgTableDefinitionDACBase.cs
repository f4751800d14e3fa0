using System;
using System.Collections.Generic;
using Microsoft.Win32;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Class for the CR CfgGroupCfgTableDefinition Entities
	/// </summary>
    public abstract class CfgGroupCfgTableDefinitionDACBase:BusinessObjectDAC<CfgGroupCfgTableDefinitionEntity>
    {
        /// <summary>
        /// The flag is passed straight to the base class. True defers loading of the initial
        /// metadata so that it can be done later, for example on another thread.
        /// </summary>
        public CfgGroupCfgTableDefinitionDACBase(bool initializeLater) : base(initializeLater)
        {
        }

        /// <summary>
        /// Builds one entity from the current reader row. Each column is read by name, so a renamed
        /// column breaks this mapping at run time, not at compile time.
        /// </summary>
        protected override CfgGroupCfgTableDefinitionEntity createObject(IPReader ipr)
        {
            // The argument order must match the entity constructor exactly. Neighbouring Guid,
            // bool and DateTime arguments of the same type would compile silently if swapped, and
            // fields would be filled wrongly.
            CfgGroupCfgTableDefinitionEntity entity = new CfgGroupCfgTableDefinitionEntity(
                    true, 
                    ipr.Database, 
                    ipr.GetGuid("CfgGroupCfgTableDefinitionID"), 
                    ipr.GetGuid("CfgGroupID"), 
                    ipr.GetGuid("CfgTableDefinitionID"), 
                    ipr.GetBool("IsReadAllowed"), 
                    ipr.GetBool("IsNewAllowed"), 
                    ipr.GetBool("IsChangeAllowed"), 
                    ipr.GetBool("IsDeleteAllowed"), 
                    ipr.GetBool("ObjectIsDeleted"), 
                    ipr.GetDateTime("ObjectCreatedDateTime"), 
                    ipr.GetGuid("ObjectCreatedUserID"), 
                    ipr.GetDateTime("ObjectChangedDateTime"), 
                    ipr.GetGuid("ObjectChangedUserID"));
            // The entity is returned as built, with no further checks on the values read.
            return entity;
        }
        
		#region Find-Functions
        /// <summary>
        /// Find-Functions for the Primary-Key of the CfgGroupCfgTableDefinition-Table
        /// </summary>
        /// <param name="cfgGroupCfgTableDefinitionID"></param>
        /// <returns></returns>
        public virtual CfgGroupCfgTableDefinitionEntity FindByCfgGroupCfgTableDefinitionID(Guid cfgGroupCfgTableDefinitionID)
        {
            // Uses the default database of the current environment. Call the overload that takes a
            // Database when working inside a transaction, or the read will not see uncommitted
            // rows.
            return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgGroupCfgTableDefinitionID);
        }
        /// <summary>
        /// Find-Functions for the Primary-Key of the CfgGroupCfgTableDefinition-Table
        /// </summary>
        /// <param name="database"></param>
        /// <param name="cfgGroupCfgTableDefinitionID"></param>
        /// <returns></returns>
        public virtual CfgGroupCfgTableDefinitionEntity FindByCfgGroupCfgTableDefinitionID(Database database, Guid cfgGroupCfgTableDefinitionID)
        {
            // Same lookup as FindByPrimaryKey with a database. Both names exist side by side and
            // should be kept in step.
            return base.FindBySinglePrimaryKey(database, cfgGroupCfgTableDefinitionID);
        }

        /// <summary>
        /// Find-Function for the primary key.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="cfgGroupCfgTableDefinitionID"></param>
        /// <returns></returns>
        public virtual CfgGroupCfgTableDefinitionEntity FindByPrimaryKey(Database database, Guid cfgGroupCfgTableDefinitionID)
        {
            // The key is a single Guid column, so this goes through the single-key lookup of the
            // base class.
            return base.FindBySinglePrimaryKey(database, cfgGroupCfgTableDefinitionID);
        }
        /// <summary>
        /// Find-Function for the primary key.
        /// </summary>
        /// <param name="cfgGroupCfgTableDefinitionID"></param>
        /// <returns></returns>
        public virtual CfgGroupCfgTableDefinitionEntity FindByPrimaryKey(Guid cfgGroupCfgTableDefinitionID)
        {
            // Uses the default database, like the other overloads without a database parameter.
            return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgGroupCfgTableDefinitionID);
        }


        /// <summary>
		/// Find-Functions for the CfgGroupID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="cfgGroupID"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByCfgGroupID(Guid cfgGroupID)
	    {
           // Delegates to the overload with a database, so a subclass that overrides that overload
           // changes this one too.
           return FindByCfgGroupID(DefaultDBEnvironment.Database, cfgGroupID);
	    }

        /// <summary>
		/// Find-Functions for the CfgGroupID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="cfgGroupID"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByCfgGroupID(Database database, Guid cfgGroupID)
	    {
           // The column name is given as a literal string here. It must stay equal to the
           // CFGGROUPID constant in the info class and to the database column.
           return base.FindByField(database, "CfgGroupID", cfgGroupID);
	    }
        /// <summary>
		/// Find-Functions for the CfgTableDefinitionID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="cfgTableDefinitionID"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
	    }

        /// <summary>
		/// Find-Functions for the CfgTableDefinitionID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="cfgTableDefinitionID"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
	    {
           // Uses a literal column name that must match the CFGTABLEDEFINITIONID constant.
           return base.FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
	    }
        /// <summary>
		/// Find-Functions for the IsReadAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="isReadAllowed"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsReadAllowed(bool isReadAllowed)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByIsReadAllowed(DefaultDBEnvironment.Database, isReadAllowed);
	    }

        /// <summary>
		/// Find-Functions for the IsReadAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="isReadAllowed"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsReadAllowed(Database database, bool isReadAllowed)
	    {
           // Filters on a bool column, so each call returns every row with that flag value, which
           // can be a large part of the table.
           return base.FindByField(database, "IsReadAllowed", isReadAllowed);
	    }
        /// <summary>
		/// Find-Functions for the IsNewAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="isNewAllowed"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsNewAllowed(bool isNewAllowed)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByIsNewAllowed(DefaultDBEnvironment.Database, isNewAllowed);
	    }

        /// <summary>
		/// Find-Functions for the IsNewAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="isNewAllowed"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsNewAllowed(Database database, bool isNewAllowed)
	    {
           // Filters on a bool column. The result can be large.
           return base.FindByField(database, "IsNewAllowed", isNewAllowed);
	    }
        /// <summary>
		/// Find-Functions for the IsChangeAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="isChangeAllowed"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsChangeAllowed(bool isChangeAllowed)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByIsChangeAllowed(DefaultDBEnvironment.Database, isChangeAllowed);
	    }

        /// <summary>
		/// Find-Functions for the IsChangeAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="isChangeAllowed"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsChangeAllowed(Database database, bool isChangeAllowed)
	    {
           // Filters on a bool column. The result can be large.
           return base.FindByField(database, "IsChangeAllowed", isChangeAllowed);
	    }
        /// <summary>
		/// Find-Functions for the IsDeleteAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="isDeleteAllowed"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsDeleteAllowed(bool isDeleteAllowed)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByIsDeleteAllowed(DefaultDBEnvironment.Database, isDeleteAllowed);
	    }

        /// <summary>
		/// Find-Functions for the IsDeleteAllowed-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="isDeleteAllowed"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByIsDeleteAllowed(Database database, bool isDeleteAllowed)
	    {
           // Filters on a bool column. The result can be large.
           return base.FindByField(database, "IsDeleteAllowed", isDeleteAllowed);
	    }
        /// <summary>
		/// Find-Functions for the ObjectIsDeleted-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="objectIsDeleted"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectIsDeleted(bool objectIsDeleted)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
	    }

        /// <summary>
		/// Find-Functions for the ObjectIsDeleted-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="objectIsDeleted"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
	    {
           // Rows marked as deleted are stored in this column, so passing true returns the rows
           // flagged as deleted.
           return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
	    }
        /// <summary>
		/// Find-Functions for the ObjectCreatedDateTime-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="objectCreatedDateTime"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
	    }

        /// <summary>
		/// Find-Functions for the ObjectCreatedDateTime-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="objectCreatedDateTime"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
	    {
           // Matches the exact DateTime value. A value that has not been rounded to the precision
           // stored in the database may find nothing.
           return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
	    }
        /// <summary>
		/// Find-Functions for the ObjectCreatedUserID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="objectCreatedUserID"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
	    }

        /// <summary>
		/// Find-Functions for the ObjectCreatedUserID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="objectCreatedUserID"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
	    {
           // Returns all rows created by the given user id.
           return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
	    }
        /// <summary>
		/// Find-Functions for the ObjectChangedDateTime-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="objectChangedDateTime"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
	    }

        /// <summary>
		/// Find-Functions for the ObjectChangedDateTime-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="objectChangedDateTime"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
	    {
           // Matches the exact value, so the same rounding caveat as for the created date applies.
           return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
	    }
        /// <summary>
		/// Find-Functions for the ObjectChangedUserID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
		/// <param name="objectChangedUserID"></param>
		/// <returns></returns>
	    public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
	    {
           // Delegates to the overload with a database, using the default database.
           return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
	    }

        /// <summary>
		/// Find-Functions for the ObjectChangedUserID-Column of the CfgGroupCfgTableDefinition-Table
		/// </summary>
        /// <param name="database"></param>
		/// <param name="objectChangedUserID"></param>
		/// <returns></returns>
        public virtual List<CfgGroupCfgTableDefinitionEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
	    {
           // Returns all rows last changed by the given user id.
           return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
	    }
		#endregion

    }
}
