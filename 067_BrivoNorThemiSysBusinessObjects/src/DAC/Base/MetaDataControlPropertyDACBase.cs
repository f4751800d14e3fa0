using System;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Contains all basic access methods (database functions) of the class 
    /// 'MetaDataControlPropertyEntity'.
    /// Changes to this file will be overwritten, if the code is generated again.
    /// </summary>
    /// <remarks>
    /// To make accessing DAC's easier in .NET-classes, you could use a (static) DAC-access class 
    /// that has methods like 'FindByPrimaryKey' but without the database as parameter. To achieve 
    /// competeness and symmetry, the DAC-access class should have a '<c>Delete(...)</c>'-method 
    /// for EACH entity-class even if deleting might not be available in the DAC-class. 
    /// For tests of YOUR code you could implement mock-classes.
    /// </remarks>
    public abstract class MetaDataControlPropertyDACBase : BusinessObjectDAC<MetaDataControlPropertyEntity>
    {
        /// <summary>
        /// Protected constructor of the class 
        /// <see cref="MetaDataControlPropertyDACBase">MetaDataControlPropertyDACBase</see>. 
        /// If you want to build a new 'MetaDataControlPropertyDAC', use the method 
        /// <c>getDAC</c> instead.
        /// </summary>
        /// <param name="initializeLater">If <c>false</c> the Initialize-method is called in the 
        /// constructor, otherwise it is the responsibility of the caller to call the Initialize 
        /// method after the constructor is called.</param>
        public MetaDataControlPropertyDACBase(bool initializeLater) : 
                base(initializeLater)
        {
            // nothing to do here
        }

        /// <summary>
        /// Creates and returns a new object that reflects the actual state of the passed 
        /// 'IPReader'. The caller has not to dispose the 'IPReader' afterwards.
        /// </summary>
        protected override MetaDataControlPropertyEntity createObject(IPReader ipr)
        {
            // Every column name passed to the reader must match the table exactly, and the
            // argument order must match the entity constructor's parameter list; a swapped pair of
            // same-typed Guid or DateTime arguments would compile and silently mix up fields. The
            // leading true is passed as the first constructor argument for every row built from
            // the reader.
            MetaDataControlPropertyEntity ret = 
                    new MetaDataControlPropertyEntity(true, ipr.Database, ipr.GetGuid("MetaDataControlPropertyID"), ipr.GetGuid("MetaDataID"), ipr.GetString("PropertyName"), ipr.GetString("PropertyTitle"), ipr.GetString("PropertyValue"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID")); 

            // The reader stays owned by the caller, so nothing here closes or advances it; one
            // call maps exactly the current row.
            return ret;
        }
        #region methods for accessing the database in a more typesafe way (methods should be final, 
        //       if so the class should be final too ...)

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.MetaDataControlPropertyID">MetaDataControlPropertyID</see>-property in the database and returns 
        /// it if found, otherwise <c>null</c> is returned.
        /// </summary>
        public virtual MetaDataControlPropertyEntity FindByMetaDataControlPropertyID(System.Guid metaDataControlPropertyID) {
            // The overloads without a database parameter always use DefaultDBEnvironment.Database,
            // so they see only that database and not any transaction begun on another Database
            // object.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, metaDataControlPropertyID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.MetaDataControlPropertyID">MetaDataControlPropertyID</see>-property in the database and returns 
        /// it if found, otherwise <c>null</c> is returned.
        /// </summary>
        public virtual MetaDataControlPropertyEntity FindByMetaDataControlPropertyID(Database database, System.Guid metaDataControlPropertyID) {
            // Same lookup as FindByPrimaryKey with a database; both names are kept so callers of
            // either form resolve to FindBySinglePrimaryKey.
            return FindBySinglePrimaryKey(database, metaDataControlPropertyID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.MetaDataControlPropertyID">MetaDataControlPropertyID</see>-property in the database and returns 
        /// it if found, otherwise <c>null</c> is returned.
        /// </summary>
        public virtual MetaDataControlPropertyEntity FindByPrimaryKey(Database database, System.Guid metaDataControlPropertyID) {
            // The key is a single Guid column, which is why FindBySinglePrimaryKey is enough here.
            return FindBySinglePrimaryKey(database, metaDataControlPropertyID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.MetaDataControlPropertyID">MetaDataControlPropertyID</see>-property in the database and returns 
        /// it if found, otherwise <c>null</c> is returned.
        /// </summary>
        public virtual MetaDataControlPropertyEntity FindByPrimaryKey(System.Guid metaDataControlPropertyID) {
            // Default-database variant of the primary-key lookup.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, metaDataControlPropertyID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.MetaDataID">MetaDataID</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByMetaDataID(System.Guid metaDataID) {
            // Despite the summary, this returns a list, since many rows can share one MetaDataID;
            // the result for no match is whatever FindByField returns.
            return FindByMetaDataID(DefaultDBEnvironment.Database, metaDataID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.MetaDataID">MetaDataID</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByMetaDataID(Database database, System.Guid metaDataID) {
            // The field name string must equal the column name used when reading rows in
            // createObject, or the filter would target a different column than the one mapped.
            return FindByField(database, "MetaDataID", metaDataID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.PropertyName">PropertyName</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByPropertyName(string propertyName) {
            return FindByPropertyName(DefaultDBEnvironment.Database, propertyName);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.PropertyName">PropertyName</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByPropertyName(Database database, string propertyName) {
            // The match is on the exact value passed; whether a null or empty name matches
            // anything depends on FindByField.
            return FindByField(database, "PropertyName", propertyName);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.PropertyTitle">PropertyTitle</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByPropertyTitle(string propertyTitle) {
            return FindByPropertyTitle(DefaultDBEnvironment.Database, propertyTitle);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.PropertyTitle">PropertyTitle</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByPropertyTitle(Database database, string propertyTitle) {
            // Titles are not keys, so several rows may come back for one title.
            return FindByField(database, "PropertyTitle", propertyTitle);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.PropertyValue">PropertyValue</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByPropertyValue(string propertyValue) {
            return FindByPropertyValue(DefaultDBEnvironment.Database, propertyValue);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.PropertyValue">PropertyValue</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByPropertyValue(Database database, string propertyValue) {
            // Filters on the stored value text as given, with no trimming or case change applied
            // here.
            return FindByField(database, "PropertyValue", propertyValue);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectIsDeleted">ObjectIsDeleted</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectIsDeleted(bool objectIsDeleted) {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectIsDeleted">ObjectIsDeleted</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted) {
            // Passing false lists rows whose ObjectIsDeleted flag is off; this flag is a column
            // value and is separate from deleting a row through delete.
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime) {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime) {
            // Compared as an exact value, so a DateTime carrying more precision than the column
            // stores may fail to match.
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectCreatedUserID">ObjectCreatedUserID</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID) {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectCreatedUserID">ObjectCreatedUserID</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID) {
            // Lists every row created by the given user ID.
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectChangedDateTime">ObjectChangedDateTime</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime) {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectChangedDateTime">ObjectChangedDateTime</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime) {
            // Same exact-value comparison as for the creation time.
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectChangedUserID">ObjectChangedUserID</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID) {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// Searches for the objects of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see> referenced by the 
        /// <see cref="MetaDataControlPropertyEntity.ObjectChangedUserID">ObjectChangedUserID</see>-property in the database and returns it if found, 
        /// otherwise <c>null</c> is returned.
        /// </summary>
        public virtual List<MetaDataControlPropertyEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID) {
            // Lists every row last changed by the given user ID.
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion
    }
}
