/*
 * Loads CfgDataType rows into CfgDataTypeEntity objects and offers lookups by key or by a single
 * column. The derived class's base machinery calls createObject for each row read, and every Find
 * method hands a column name and value to the inherited FindBySinglePrimaryKey or FindByField.
 * Each lookup comes in two overloads: one takes an explicit Database, the other fills in
 * DefaultDBEnvironment.Database and forwards. Subclasses can override any method, since all are
 * virtual.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
    /// <summary>
    /// The CfgDataType Data Access Component base class to access the given business objects
    /// </summary>
    public abstract class CfgDataTypeDACBase : BusinessObjectDAC<CfgDataTypeEntity>
    {
        #region Constructors

        public CfgDataTypeDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

        #endregion Constructors

        #region FactoryMethods

        /// <summary>
        /// Builds one entity from the current reader row, reading each column by its literal name;
        /// these names must match the table's columns, and the argument order must follow the
        /// entity constructor's parameter order. ipr.Database is passed along, so the entity stays
        /// bound to the database the row was read from, which may differ from the default one.
        /// </summary>
        protected override CfgDataTypeEntity createObject(IPReader ipr)
        {
            var _cfgDataType = new CfgDataTypeEntity(true, ipr.Database, ipr.GetGuid("CfgDataTypeID"), ipr.GetString("Name"), ipr.GetString("Title"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
            return _cfgDataType;
        }


        /// <summary>
        /// Primary-key lookup on the default database; it gives the same result as
        /// FindByPrimaryKey(Guid), since both make the same call.
        /// </summary>
        public virtual CfgDataTypeEntity FindByCfgDataTypeID(Guid cfgDataTypeID)
        {
            return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgDataTypeID);
        }

        public virtual CfgDataTypeEntity FindByCfgDataTypeID(Database database, Guid cfgDataTypeID)
        {
            return this.FindBySinglePrimaryKey(database, cfgDataTypeID);
        }

        /// <summary>
        /// Same lookup under a generic name, so callers can look up by key without knowing the key
        /// column's name.
        /// </summary>
        public virtual CfgDataTypeEntity FindByPrimaryKey(Guid cfgDataTypeID)
        {
            return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgDataTypeID);
        }

        public virtual CfgDataTypeEntity FindByPrimaryKey(Database database, Guid cfgDataTypeID)
        {
            return this.FindBySinglePrimaryKey(database, cfgDataTypeID);
        }

        public virtual List<CfgDataTypeEntity> FindByName(string name)
        {
            return FindByName(DefaultDBEnvironment.Database, name);
        }

        /// <summary>
        /// Matches on the "Name" column via FindByField and returns a list, so duplicate names
        /// yield several entities and no match yields whatever FindByField returns for that case.
        /// </summary>
        public virtual List<CfgDataTypeEntity> FindByName(Database database, string name)
        {
            return FindByField(database, "Name", name);
        }

        public virtual List<CfgDataTypeEntity> FindByTitle(string title)
        {
            return FindByTitle(DefaultDBEnvironment.Database, title);
        }

        public virtual List<CfgDataTypeEntity> FindByTitle(Database database, string title)
        {
            return FindByField(database, "Title", title);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// The bool itself is passed as the match value, so false selects rows not flagged as
        /// deleted.
        /// </summary>
        public virtual List<CfgDataTypeEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// The DateTime goes to FindByField unchanged, so a match depends on the stored value
        /// equalling it at the precision the column keeps.
        /// </summary>
        public virtual List<CfgDataTypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        public virtual List<CfgDataTypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }

        #endregion FactoryMethods
    }
}
