/*
 * Turns rows of the report-logo table into MldReportLogoEntity objects and offers lookups over
 * them. Each lookup comes as a pair: the overload without a Database argument passes
 * DefaultDBEnvironment.Database to the overload that takes one. That overload then calls an
 * inherited BusinessObjectDAC helper: FindBySinglePrimaryKey for the key, and FindByField with a
 * column name for each of the nine other columns that createObject reads. The class is abstract,
 * so callers use a concrete subclass of it.
 */
using System;
using System.Collections.Generic;
using Generic = System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
    /// <summary>
    /// This class defines all the business logic for the class MldReportLogoEntity.
    /// </summary>
    public abstract class MldReportLogoDACBase : BusinessObjectDAC<MldReportLogoEntity>
    {
        /// <summary>
        /// The initializeLater flag goes straight to the base constructor; what it changes is
        /// decided there, not here.
        /// </summary>
        public MldReportLogoDACBase(bool initializeLater) : base(initializeLater)
        {
        }

    #region FromReader
    
    /// <summary>
    /// The entity constructor takes its arguments by position, so this list must keep the same
    /// order as its parameters. Each column name string must match a column in the result set. The
    /// entity gets the reader's own Database rather than the default one, so rows read through an
    /// explicit database stay tied to it.
    /// </summary>
    protected override MldReportLogoEntity createObject(IPReader ipr)
    {
        // The leading true is passed unchanged, the same way CreateNewObjectForCaching passes it;
        // the eleven values after the database follow the table's columns, key first and audit
        // fields last.
        return new MldReportLogoEntity(true, ipr.Database
		   ,ipr.GetGuid("MldReportLogoID")
		   ,ipr.GetBlob("Logo")
		   ,ipr.GetString("LogoName")
		   ,ipr.GetString("LogoName_en")
		   ,ipr.GetBool("IsDefault")
		   ,ipr.GetBool("ObjectIsDeleted")
		   ,ipr.GetDateTime("ObjectCreatedDateTime")
		   ,ipr.GetGuid("ObjectCreatedUserID")
		   ,ipr.GetDateTime("ObjectChangedDateTime")
		   ,ipr.GetGuid("ObjectChangedUserID")
		);
    }

    #endregion
        
    #region FindBy Methods
    
        #region FindBy MldReportLogoID, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by the primary key(s).
        /// </summary>
        public virtual MldReportLogoEntity FindByMldReportLogoID(Guid mldReportLogoID)
        {
            // FindByMldReportLogoID and FindByPrimaryKey are interchangeable: all four overloads
            // reach FindBySinglePrimaryKey with the same key. They return a single entity, unlike
            // the field finders below, which return lists.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, mldReportLogoID);
        }
        /// <summary>
        /// Finds the entity by the primary key(s).
        /// </summary>
        public virtual MldReportLogoEntity FindByMldReportLogoID(Database database, Guid mldReportLogoID)
        {
            // Use the explicit-database overload to query a database other than the default one
            // with the same key.
            return FindBySinglePrimaryKey(database, mldReportLogoID);
        }
        #endregion
        #region FindByPrimaryKey, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by the primary key(s).
        /// </summary>
        public virtual MldReportLogoEntity FindByPrimaryKey(Database database, Guid mldReportLogoID)
        {
            return FindBySinglePrimaryKey(database, mldReportLogoID);
        }
        /// <summary>
        /// Finds the entity by the primary key(s).
        /// </summary>
        public virtual MldReportLogoEntity FindByPrimaryKey(Guid mldReportLogoID)
        {
            // Same as the Guid-only FindByMldReportLogoID overload; only the method name differs.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, mldReportLogoID);
        }
        #endregion
        #region FindByLogo, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field Logo.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByLogo(byte[] logo)
        {
            // Even the image bytes are searchable. The byte array goes unchanged to FindByField
            // through the database overload.
            return FindByLogo(DefaultDBEnvironment.Database, logo);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByLogo(Database database, byte[] logo)
        {
            // Non-key columns can match many rows, so every field finder returns a Generic.List
            // rather than one entity.
            return FindByField(database, "Logo", logo);
        }
        #endregion
        #region FindByLogoName, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field LogoName.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByLogoName(string logoName)
        {
            return FindByLogoName(DefaultDBEnvironment.Database, logoName);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByLogoName(Database database, string logoName)
        {
            // The column name here must be spelled exactly as in createObject; a misspelling only
            // shows up when the query runs.
            return FindByField(database, "LogoName", logoName);
        }
        #endregion
        #region FindByLogoName_en, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field LogoName_en.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByLogoName_en(string logoName_en)
        {
            return FindByLogoName_en(DefaultDBEnvironment.Database, logoName_en);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByLogoName_en(Database database, string logoName_en)
        {
            // LogoName_en is its own column. Searching LogoName does not search it, and searching
            // it does not search LogoName.
            return FindByField(database, "LogoName_en", logoName_en);
        }
        #endregion
        #region FindByIsDefault, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field IsDefault.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByIsDefault(bool isDefault)
        {
            return FindByIsDefault(DefaultDBEnvironment.Database, isDefault);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByIsDefault(Database database, bool isDefault)
        {
            // Returns every row whose IsDefault equals the given value. Passing false therefore
            // lists all logos that are not the default.
            return FindByField(database, "IsDefault", isDefault);
        }
        #endregion
        #region FindByObjectIsDeleted, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field ObjectIsDeleted.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            // The deleted flag is searched like any other column. No finder in this class adds a
            // filter on it by itself.
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }
        #endregion
        #region FindByObjectCreatedDateTime, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field ObjectCreatedDateTime.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            // The DateTime goes to FindByField unchanged, so whether the match is exact or rounded
            // is decided there.
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        #endregion
        #region FindByObjectCreatedUserID, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field ObjectCreatedUserID.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            // The created-user and changed-user finders look at different columns, so one user ID
            // can give different results in each.
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        #endregion
        #region FindByObjectChangedDateTime, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field ObjectChangedDateTime.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        #endregion
        #region FindByObjectChangedUserID, Generic.List<MldReportLogo>
        /// <summary>
        /// Finds the entity by field ObjectChangedUserID.
        /// </summary>
        public virtual Generic.List<MldReportLogoEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        public virtual Generic.List<MldReportLogoEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion
        #region CreateNewObjectForCaching, Generic.List<MldReportLogo>
        /// <summary>
        /// Unlike createObject, this builds an entity that has no field values, using only the
        /// two-argument constructor.
        /// </summary>
        public override MldReportLogoEntity CreateNewObjectForCaching()
        {
            // The entity is bound to the default database, because no database is passed in here.
            return new MldReportLogoEntity(true, DefaultDBEnvironment.Database);
        }
        #endregion
    #endregion
    }
}
