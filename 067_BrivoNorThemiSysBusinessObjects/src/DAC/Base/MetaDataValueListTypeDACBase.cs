/*
 * Maps rows of the MetaDataValueListType table to MetaDataValueListTypeEntity objects and offers
 * typed lookups over them on top of the generic BusinessObjectDAC. The base class calls
 * createObject to turn a row into an entity. Every FindBy method here funnels into either
 * FindBySinglePrimaryKey or FindByField, each with a fixed column name. Each lookup comes in two
 * overloads: one takes an explicit Database, and the other forwards to it with
 * DefaultDBEnvironment.Database.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base{
    public abstract class MetaDataValueListTypeDACBase:BusinessObjectDAC<MetaDataValueListTypeEntity>{
                /// <summary>
                /// initializeLater is handed unchanged to BusinessObjectDAC; the concrete singleton
                /// passes true or false depending on which creation path built it.
                /// </summary>
                public MetaDataValueListTypeDACBase(bool initializeLater):base(initializeLater){
        }
        protected override MetaDataValueListTypeEntity createObject(IPReader ipr){
            // Columns are read by name, so these strings must match the table's columns, which
            // MetaDataValueListTypeEntityInfo also lists. The argument order (key, Name, Title,
            // deletion flag, then created and changed timestamps and user IDs) must match the
            // entity constructor. The leading true and ipr.Database come before the column values
            // and tie the new entity to the database it was read from.
            return new MetaDataValueListTypeEntity(true,ipr.Database,ipr.GetGuid("MetaDataValueListTypeID"),ipr.GetString("Name"),ipr.GetString("Title"),ipr.GetBool("ObjectIsDeleted"),ipr.GetDateTime("ObjectCreatedDateTime"),ipr.GetGuid("ObjectCreatedUserID"),ipr.GetDateTime("ObjectChangedDateTime"),ipr.GetGuid("ObjectChangedUserID"));
        }
        public virtual MetaDataValueListTypeEntity FindByMetaDataValueListTypeID(Guid metaDataValueListTypeID){
            // Looks up one entity by its GUID key in the default database. FindByPrimaryKey below
            // takes the identical path, so both names give the same result for the same key.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database,metaDataValueListTypeID);
        }
        public virtual MetaDataValueListTypeEntity FindByMetaDataValueListTypeID(Database database,Guid metaDataValueListTypeID){
            return FindBySinglePrimaryKey(database,metaDataValueListTypeID);
        }
        public virtual MetaDataValueListTypeEntity FindByPrimaryKey(Database database,Guid metaDataValueListTypeID){
            return FindBySinglePrimaryKey(database,metaDataValueListTypeID);
        }
        public virtual MetaDataValueListTypeEntity FindByPrimaryKey(Guid metaDataValueListTypeID){
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database,metaDataValueListTypeID);
        }
        /// <summary>
        /// Name lookups return a list because FindByField compares a plain column value rather than
        /// a key, so it can match several rows or none.
        /// </summary>
        public virtual List<MetaDataValueListTypeEntity> FindByName(string name){
            return FindByName(DefaultDBEnvironment.Database,name);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByName(Database database,string name){
            return FindByField(database,"Name",name);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByTitle(string title){
            return FindByTitle(DefaultDBEnvironment.Database,title);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByTitle(Database database,string title){
            return FindByField(database,"Title",title);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted){
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database,objectIsDeleted);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectIsDeleted(Database database,bool objectIsDeleted){
            // Passing false selects rows whose ObjectIsDeleted column is not set; the value
            // reaches FindByField as a boxed bool.
            return FindByField(database,"ObjectIsDeleted",objectIsDeleted);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime){
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database,objectCreatedDateTime);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectCreatedDateTime(Database database,DateTime objectCreatedDateTime){
            // The timestamp and user-ID lookups follow the same pattern, each handing its column
            // name and the caller's value to FindByField.
            return FindByField(database,"ObjectCreatedDateTime",objectCreatedDateTime);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID){
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database,objectCreatedUserID);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectCreatedUserID(Database database,Guid objectCreatedUserID){
            return FindByField(database,"ObjectCreatedUserID",objectCreatedUserID);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime){
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database,objectChangedDateTime);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectChangedDateTime(Database database,DateTime objectChangedDateTime){
            return FindByField(database,"ObjectChangedDateTime",objectChangedDateTime);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID){
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database,objectChangedUserID);
        }
        public virtual List<MetaDataValueListTypeEntity> FindByObjectChangedUserID(Database database,Guid objectChangedUserID){
            return FindByField(database,"ObjectChangedUserID",objectChangedUserID);
        }
    }
}
