/*
 * Supplies the data-access base for form-mapping rows. It turns a database reader row into a
 * CfgFormMappingEntity and offers lookups by key and by each column. Every lookup comes in a pair:
 * one takes an explicit Database, and the other forwards DefaultDBEnvironment.Database to it.
 * Callers working inside a transaction pass their own Database, while others get the default. Key
 * lookups go to the inherited FindBySinglePrimaryKey, and column lookups go to the inherited
 * FindByField with the column name as a string. CfgFormMappingDAC derives from this class.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Sorter;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{  
	/// <summary>
	/// DAC Base Class for CfgFormMapping
	/// </summary>
    public abstract class CfgFormMappingDACBase : BusinessObjectDAC<CfgFormMappingEntity>
    {
        /// <summary>
        /// Passes initializeLater unchanged to BusinessObjectDAC. CfgFormMappingDAC passes true
        /// from CreateInstanceWithoutInitialization and false from its Instance getter.
        /// </summary>
        public CfgFormMappingDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

        /// <summary>
        /// Each value is fetched from the current reader row by column name, so these names must
        /// match the table's columns. The argument order must match the CfgFormMappingEntity
        /// constructor, because four neighbouring values are strings and two pairs are DateTime and
        /// Guid, so a swap would still compile.
        /// </summary>
        protected override CfgFormMappingEntity createObject(IPReader ipr)
	    {        	
            CfgFormMappingEntity _cfgFormMapping = new CfgFormMappingEntity(true, ipr.Database, ipr.GetGuid("CfgFormMappingID"), ipr.GetString("FormClassName"), ipr.GetString("EntityClassName"), ipr.GetString("Title"), ipr.GetString("SubTitle"), ipr.GetBlob("Picture"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));			
            return _cfgFormMapping;
	    }
       
    #region Find...

        /// <summary>
        /// Key lookup against the default database; FindByPrimaryKey(Guid) does exactly the same.
        /// </summary>
        public virtual CfgFormMappingEntity FindByCfgFormMappingID(Guid cfgFormMappingID)        
        {
           return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgFormMappingID);
        }
        
        /// <summary>
        /// Same key lookup on a caller-supplied Database, such as the one the unit tests get from
        /// BeginTransaction.
        /// </summary>
        public virtual CfgFormMappingEntity FindByCfgFormMappingID(Database database, Guid cfgFormMappingID)        
        {
           return FindBySinglePrimaryKey(database, cfgFormMappingID);
        }
        
        /// <summary>
        /// Same call as FindByCfgFormMappingID(Database, Guid) under the generic name; both end in
        /// FindBySinglePrimaryKey.
        /// </summary>
        public virtual CfgFormMappingEntity FindByPrimaryKey(Database database, Guid cfgFormMappingID)
        {
           return FindBySinglePrimaryKey(database, cfgFormMappingID);
        }

        public virtual CfgFormMappingEntity FindByPrimaryKey(Guid cfgFormMappingID)
        {        
           return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgFormMappingID);
        }
      
        /// <summary>
        /// Forwards to the Database overload with DefaultDBEnvironment.Database; every
        /// single-argument Find method below follows this pattern.
        /// </summary>
        public virtual List<CfgFormMappingEntity> FindByFormClassName(string formClassName)
        {
            return FindByFormClassName(DefaultDBEnvironment.Database, formClassName);
        }

        /// <summary>
        /// Returns a list because the lookup is by a column value rather than the key. The string
        /// is passed unchanged, whereas FindByFormClassNameCached in CfgFormMappingDAC lower-cases
        /// the name and returns a single entity from memory.
        /// </summary>
        public virtual List<CfgFormMappingEntity> FindByFormClassName(Database database, string formClassName)
        {
            return FindByField(database, "FormClassName", formClassName);
        }

        public virtual List<CfgFormMappingEntity> FindByEntityClassName(string entityClassName)
        {
            return FindByEntityClassName(DefaultDBEnvironment.Database, entityClassName);
        }

        public virtual List<CfgFormMappingEntity> FindByEntityClassName(Database database, string entityClassName)
        {
            return FindByField(database, "EntityClassName", entityClassName);
        }

        public virtual List<CfgFormMappingEntity> FindByTitle(string title)
        {
            return FindByTitle(DefaultDBEnvironment.Database, title);
        }

        public virtual List<CfgFormMappingEntity> FindByTitle(Database database, string title)
        {
            return FindByField(database, "Title", title);
        }

        public virtual List<CfgFormMappingEntity> FindBySubTitle(string subTitle)
        {
            return FindBySubTitle(DefaultDBEnvironment.Database, subTitle);
        }

        public virtual List<CfgFormMappingEntity> FindBySubTitle(Database database, string subTitle)
        {
            return FindByField(database, "SubTitle", subTitle);
        }

        public virtual List<CfgFormMappingEntity> FindByPicture(byte[] picture)
        {
            return FindByPicture(DefaultDBEnvironment.Database, picture);
        }

        /// <summary>
        /// The byte array is handed to FindByField as the field value; this method adds no
        /// comparison logic of its own.
        /// </summary>
        public virtual List<CfgFormMappingEntity> FindByPicture(Database database, byte[] picture)
        {
            return FindByField(database, "Picture", picture);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// The deleted flag is queried like any other column; this method adds no filtering of its
        /// own.
        /// </summary>
        public virtual List<CfgFormMappingEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// The DateTime is passed as given, with no rounding here; the unit tests round such values
        /// with DBTools.RoundToSqlServerDate before comparing.
        /// </summary>
        public virtual List<CfgFormMappingEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        public virtual List<CfgFormMappingEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        
    #endregion //  Find...
    }
}
