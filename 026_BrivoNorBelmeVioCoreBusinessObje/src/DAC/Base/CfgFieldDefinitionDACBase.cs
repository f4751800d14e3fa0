#define DEBUG
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Diese Klasse wird automatisch ueberschrieben, deshalb den Code nicht aendern.
    /// </summary>
    public abstract class CfgFieldDefinitionDACBase : BusinessObjectDAC<CfgFieldDefinitionEntity>
    {        
        /// <summary>
        /// Der Konstruktor fuer diese Klasse.
        /// </summary>
        public CfgFieldDefinitionDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

        /// <summary>
        /// Maps one result row to an entity; the column names must match the table's column names
        /// exactly, and the argument order must match the entity constructor's parameter order.
        /// </summary>
        protected override CfgFieldDefinitionEntity createObject(IPReader ipr)
        {
            // The leading true is passed to the entity constructor for rows read from the
            // database, unlike GetCfgFieldDefinition, which builds a new entity without that
            // argument.
            CfgFieldDefinitionEntity ret = new CfgFieldDefinitionEntity(true, ipr.Database,
                ipr.GetGuid("CfgFieldDefinitionID"), 
                ipr.GetGuid("CfgTableDefinitionID"), 
                ipr.GetGuid("CfgDataTypeID"), 
                ipr.GetString("Name"), 
                ipr.GetString("Title"), 
                ipr.GetBool("IsUserVisible"), 
                ipr.GetBool("IsDatabaseField"), 
                ipr.GetBool("ObjectIsDeleted"), 
                ipr.GetDateTime("ObjectCreatedDateTime"), 
                ipr.GetGuid("ObjectCreatedUserID"), 
                ipr.GetDateTime("ObjectChangedDateTime"), 
                ipr.GetGuid("ObjectChangedUserID")
                );

            // Every column is read, including the audit and soft-delete columns, so a row whose
            // ObjectIsDeleted is set is still returned as an entity.
            return ret;
        }

        #region Find ByPrimaryKey, FK, Fields

        #region Find By PrimaryKeys

        /// <summary>
        /// Finde durch den Simple Primary Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual CfgFieldDefinitionEntity FindByCfgFieldDefinitionID(Guid cfgFieldDefinitionID)
        {
            // An overload without a database argument uses DefaultDBEnvironment.Database; the
            // overload with one lets a caller read inside its own transaction.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgFieldDefinitionID);
        }

        /// <summary>
        /// Finde durch den Simple Primary Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual CfgFieldDefinitionEntity FindByCfgFieldDefinitionID(BrivoNor.Datenbank.Database database, Guid cfgFieldDefinitionID)
        {
            return FindBySinglePrimaryKey(database, cfgFieldDefinitionID);
        }

        /// <summary>
        /// Finde durch einen Primary Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual CfgFieldDefinitionEntity FindByPrimaryKey(BrivoNor.Datenbank.Database database, Guid cfgFieldDefinitionID)
        {
            // FindByPrimaryKey and FindByCfgFieldDefinitionID both go to FindBySinglePrimaryKey,
            // because CfgFieldDefinitionID is the only key column.
            return FindBySinglePrimaryKey(database, cfgFieldDefinitionID);
        }

        /// <summary>
        /// Finde durch einen Primary Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual CfgFieldDefinitionEntity FindByPrimaryKey(Guid cfgFieldDefinitionID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgFieldDefinitionID);
        }

        #endregion

        #region Find By Foreign Key

        /// <summary>
        /// Finde durch einen Foreign Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
        {
            return this.FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
        }

        /// <summary>
        /// Finde durch einen Foreign Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByCfgTableDefinitionID(BrivoNor.Datenbank.Database database, Guid cfgTableDefinitionID)
        {
            // A foreign key can match many rows, so a list comes back; with no match the count is
            // zero, which GetCfgFieldDefinition relies on.
            return this.FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
        }

        /// <summary>
        /// Finde durch einen Foreign Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByCfgDataTypeID(Guid cfgDataTypeID)
        {
            return this.FindByCfgDataTypeID(DefaultDBEnvironment.Database, cfgDataTypeID);
        }

        /// <summary>
        /// Finde durch einen Foreign Key eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByCfgDataTypeID(BrivoNor.Datenbank.Database database, Guid cfgDataTypeID)
        {
            // The column name is passed as a literal string, so renaming the column means changing
            // this text too; the compiler will not catch it.
            return this.FindByField(database, "CfgDataTypeID", cfgDataTypeID);
        }

        #endregion

        #region Find By Fields

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByName(String name)
        {
            return this.FindByName(DefaultDBEnvironment.Database, name);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByName(BrivoNor.Datenbank.Database database, String name)
        {
            // Name is not unique by this lookup, so several definitions can come back;
            // GetCfgFieldDefinition uses only the first one.
            return this.FindByField(database, "Name", name);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByTitle(String title)
        {
            return this.FindByTitle(DefaultDBEnvironment.Database, title);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByTitle(BrivoNor.Datenbank.Database database, String title)
        {
            return this.FindByField(database, "Title", title);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByIsUserVisible(Boolean isUserVisible)
        {
            return this.FindByIsUserVisible(DefaultDBEnvironment.Database, isUserVisible);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByIsUserVisible(BrivoNor.Datenbank.Database database, Boolean isUserVisible)
        {
            // A flag lookup can return a large part of the table, so results are not limited here.
            return this.FindByField(database, "IsUserVisible", isUserVisible);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByIsDatabaseField(Boolean isDatabaseField)
        {
            return this.FindByIsDatabaseField(DefaultDBEnvironment.Database, isDatabaseField);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByIsDatabaseField(BrivoNor.Datenbank.Database database, Boolean isDatabaseField)
        {
            return this.FindByField(database, "IsDatabaseField", isDatabaseField);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
        {
            return this.FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectIsDeleted(BrivoNor.Datenbank.Database database, Boolean objectIsDeleted)
        {
            // This is the only way shown to filter on the soft-delete flag; the other finders
            // return deleted and active rows alike.
            return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return this.FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectCreatedDateTime(BrivoNor.Datenbank.Database database, DateTime objectCreatedDateTime)
        {
            // The whole DateTime value is compared, so a value with sub-second precision may not
            // match a stored value that was rounded.
            return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return this.FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectCreatedUserID(BrivoNor.Datenbank.Database database, Guid objectCreatedUserID)
        {
            return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return this.FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectChangedDateTime(BrivoNor.Datenbank.Database database, DateTime objectChangedDateTime)
        {
            return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return this.FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// Finde durch ein Feld eine bestimmte Zeile in der Datenbank und gibt
        /// ein Objekt vom Typ CfgFieldDefinitionEntity zurueck.
        /// </summary>
		public virtual List<CfgFieldDefinitionEntity> FindByObjectChangedUserID(BrivoNor.Datenbank.Database database, Guid objectChangedUserID)
        {
            return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }

        #endregion

        #endregion
    }
}
