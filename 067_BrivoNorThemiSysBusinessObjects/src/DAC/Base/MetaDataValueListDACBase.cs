/*
 * Turns database rows into MetaDataValueListEntity objects and offers virtual finder methods over
 * them. Each finder comes in two overloads: one takes an explicit Database, and the other passes
 * DefaultDBEnvironment.Database to the first. Lookups by MetaDataValueListID go to
 * FindBySinglePrimaryKey and return one entity. Every other lookup goes to FindByField with a
 * column name and a value, and returns a list. createObject is the point where the inherited
 * machinery turns an IPReader row into an entity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

using System.Runtime.CompilerServices;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;



namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    /// <summary>
    /// MetaDataValueListDAC derives from this class and adds the singleton Instance and the static
    /// Insert, Update, Delete and FindAllStatic wrappers.
    /// </summary>
    public abstract class MetaDataValueListDACBase: BusinessObjectDAC<MetaDataValueListEntity>
    {
		
		/// <summary>
		/// MetaDataValueListDAC passes true from CreateInstanceWithoutInitialization and false from
		/// Instance.
		/// </summary>
		public MetaDataValueListDACBase(bool initializeLater) : 
				base(initializeLater)
		{
		}
        
        protected override MetaDataValueListEntity createObject(IPReader ipr)
        {
            // The columns are read by name but handed over by position, so this order must match
            // the entity constructor's parameter order. MetaDataDatabaseID is the only column read
            // with GetNullableGuid, so it alone may come back without a value.
            return new MetaDataValueListEntity(true, ipr.Database, ipr.GetGuid(@"MetaDataValueListID"), ipr.GetGuid(@"MetaDataValueListTypeID"), ipr.GetNullableGuid(@"MetaDataDatabaseID"), ipr.GetString(@"ValueName"), ipr.GetString(@"ValueTitle"), ipr.GetString(@"Value"), ipr.GetBool(@"ObjectIsDeleted"), ipr.GetDateTime(@"ObjectCreatedDateTime"), ipr.GetGuid(@"ObjectCreatedUserID"), ipr.GetDateTime(@"ObjectChangedDateTime"), ipr.GetGuid(@"ObjectChangedUserID"));
        }

        #region Static finders for Primary Keys

        /// <summary>
        /// FindByMetaDataValueListID and FindByPrimaryKey are aliases: all four overloads end in
        /// the same FindBySinglePrimaryKey call.
        /// </summary>
        public virtual MetaDataValueListEntity FindByMetaDataValueListID(Guid metaDataValueListID)
        {
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, metaDataValueListID);
        }
        
        /// <summary>
        /// Use this overload when the lookup must run against a Database other than the default
        /// environment's.
        /// </summary>
        public virtual MetaDataValueListEntity FindByMetaDataValueListID(Database database, Guid metaDataValueListID)
        {
            return this.FindBySinglePrimaryKey(database, metaDataValueListID);
        }
        
        public virtual MetaDataValueListEntity FindByPrimaryKey(Database database, Guid metaDataValueListID)
        {
            return this.FindBySinglePrimaryKey(database, metaDataValueListID);
        }
         
        public virtual MetaDataValueListEntity FindByPrimaryKey(Guid metaDataValueListID)
        {
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, metaDataValueListID);
        }
        #endregion

        #region Static finders for further indices

        /// <summary>
        /// MetaDataValueListTypeEntityBase.MetaDataValueListLstObj calls the two-argument overload
        /// of this finder to load a type's child values.
        /// </summary>
        public virtual List<MetaDataValueListEntity> FindByMetaDataValueListTypeID(Guid metaDataValueListTypeID)
        {
            return FindByMetaDataValueListTypeID(this.DefaultDBEnvironment.Database, metaDataValueListTypeID);
        }
        
        public virtual List<MetaDataValueListEntity> FindByMetaDataValueListTypeID(Database database, Guid metaDataValueListTypeID)
        {
            // The string passed to FindByField is a column name, so it has to match the stored
            // column exactly; renaming the property does not update it.
            return this.FindByField(database, "MetaDataValueListTypeID", metaDataValueListTypeID);
        }
        /// <summary>
        /// The nullable parameter is passed to FindByField unchanged; how a missing value is
        /// matched is decided there.
        /// </summary>
        public virtual List<MetaDataValueListEntity> FindByMetaDataDatabaseID(Nullable<Guid> metaDataDatabaseID)
        {
            return FindByMetaDataDatabaseID(this.DefaultDBEnvironment.Database, metaDataDatabaseID);
        }
        
        public virtual List<MetaDataValueListEntity> FindByMetaDataDatabaseID(Database database, Nullable<Guid> metaDataDatabaseID)
        {
            return this.FindByField(database, "MetaDataDatabaseID", metaDataDatabaseID);
        }
        public virtual List<MetaDataValueListEntity> FindByValueName(string valueName)
        {
            return FindByValueName(this.DefaultDBEnvironment.Database, valueName);
        }
        
        /// <summary>
        /// The name and title finders return a list, because nothing here makes ValueName or
        /// ValueTitle unique.
        /// </summary>
        public virtual List<MetaDataValueListEntity> FindByValueName(Database database, string valueName)
        {
            return this.FindByField(database, "ValueName", valueName);
        }
        public virtual List<MetaDataValueListEntity> FindByValueTitle(string valueTitle)
        {
            return FindByValueTitle(this.DefaultDBEnvironment.Database, valueTitle);
        }
        
        public virtual List<MetaDataValueListEntity> FindByValueTitle(Database database, string valueTitle)
        {
            return this.FindByField(database, "ValueTitle", valueTitle);
        }
        public virtual List<MetaDataValueListEntity> FindByValue(string value)
        {
            return FindByValue(this.DefaultDBEnvironment.Database, value);
        }
        
        public virtual List<MetaDataValueListEntity> FindByValue(Database database, string value)
        {
            return this.FindByField(database, "Value", value);
        }
        public virtual List<MetaDataValueListEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
        }
        
        /// <summary>
        /// Passing false selects the rows whose ObjectIsDeleted flag is not set.
        /// </summary>
        public virtual List<MetaDataValueListEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }
        public virtual List<MetaDataValueListEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }
        
        /// <summary>
        /// The DateTime is passed on as given, so only rows whose stored value FindByField treats
        /// as equal are returned.
        /// </summary>
        public virtual List<MetaDataValueListEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        public virtual List<MetaDataValueListEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
        }
        
        public virtual List<MetaDataValueListEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        public virtual List<MetaDataValueListEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
        }
        
        public virtual List<MetaDataValueListEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        public virtual List<MetaDataValueListEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
        }
        
        public virtual List<MetaDataValueListEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion

    }
}
