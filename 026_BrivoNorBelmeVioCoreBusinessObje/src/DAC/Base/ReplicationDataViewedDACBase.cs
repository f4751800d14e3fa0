/*
 * Maps rows of the ReplicationDataViewed table to ReplicationDataViewedEntity objects, and offers
 * lookups by primary key and by each single column. createObject turns one reader row into an
 * entity, and the inherited BusinessObjectDAC methods FindBySinglePrimaryKey and FindByField run
 * the queries. Every finder comes as a pair: one overload takes an explicit Database, and the
 * other uses the database of DefaultDBEnvironment. The class is abstract; ReplicationDataViewedDAC
 * derives from it and adds the shared instance and the static data-binding entry points.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base {
	public abstract class ReplicationDataViewedDACBase: BusinessObjectDAC<ReplicationDataViewedEntity> {

        /// <summary>
        /// creates the access class (valid only client or server side)
        /// </summary>
        /// <param name="initializeLater"></param>
        public ReplicationDataViewedDACBase(bool initializeLater) : base(initializeLater){
        }

		/// <summary>
		/// Reads each column by name and passes the values by position to the entity constructor,
		/// so the order here must match that constructor's parameter order. The column names are
		/// the same strings as the constants in ReplicationDataViewedEntityInfo, and the leading
		/// true flag is the same one CreateNewObjectForCaching passes.
		/// </summary>
		protected override ReplicationDataViewedEntity createObject(IPReader ipr) {
			ReplicationDataViewedEntity etReplicationDataViewed = new ReplicationDataViewedEntity(true, ipr.Database, ipr.GetGuid("ReplicationDataViewedID"), ipr.GetGuid("ReferencedCfgTableDefinitionID"), ipr.GetGuid("DataRowID"), ipr.GetGuid("HashCode"), ipr.GetBool("IsSolved"), ipr.GetString("Comment"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
			
			return etReplicationDataViewed;
        } // createObject


        /// <summary>
        /// Four primary key lookups share one body: FindByReplicationDataViewedID and
        /// FindByPrimaryKey are aliases, and all four call FindBySinglePrimaryKey directly. The
        /// overloads without a Database do not go through the overloads that take one, so a
        /// subclass that overrides only the Database overload leaves the shorter overload
        /// unchanged.
        /// </summary>
        public virtual ReplicationDataViewedEntity FindByReplicationDataViewedID (System.Guid replicationDataViewedID) {
            return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, replicationDataViewedID);
        } // findByReplicationDataViewedID

        public virtual ReplicationDataViewedEntity FindByReplicationDataViewedID (Database database, System.Guid replicationDataViewedID) {
            return base.FindBySinglePrimaryKey(database, replicationDataViewedID);
        } // findByReplicationDataViewedID

        public virtual ReplicationDataViewedEntity FindByPrimaryKey (Database database, System.Guid replicationDataViewedID) {
            return base.FindBySinglePrimaryKey(database, replicationDataViewedID);
        } // findByPrimaryKey

        public virtual ReplicationDataViewedEntity FindByPrimaryKey (System.Guid replicationDataViewedID) {
            return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, replicationDataViewedID);
        } // findByPrimaryKey
        


        /// <summary>
        /// Column finders return every matching row as a list through FindByField, with the column
        /// name passed as a literal string. Here the shorter overload calls the virtual overload
        /// that takes a Database, so an override of that overload also changes the shorter one.
        /// </summary>
        public virtual List<ReplicationDataViewedEntity> FindByReferencedCfgTableDefinitionID (System.Guid referencedCfgTableDefinitionID) {
            return this.FindByReferencedCfgTableDefinitionID(this.DefaultDBEnvironment.Database, referencedCfgTableDefinitionID);
        } // findByReferencedCfgTableDefinitionID
        public virtual List<ReplicationDataViewedEntity> FindByReferencedCfgTableDefinitionID (Database database, System.Guid referencedCfgTableDefinitionID) {
            return base.FindByField(database, "ReferencedCfgTableDefinitionID", referencedCfgTableDefinitionID);
        } // findByReferencedCfgTableDefinitionID

        public virtual List<ReplicationDataViewedEntity> FindByDataRowID (System.Guid dataRowID) {
            return this.FindByDataRowID(this.DefaultDBEnvironment.Database, dataRowID);
        } // findByDataRowID
        public virtual List<ReplicationDataViewedEntity> FindByDataRowID (Database database, System.Guid dataRowID) {
            return base.FindByField(database, "DataRowID", dataRowID);
        } // findByDataRowID

        public virtual List<ReplicationDataViewedEntity> FindByHashCode (System.Guid hashCode) {
            return this.FindByHashCode(this.DefaultDBEnvironment.Database, hashCode);
        } // findByHashCode
        public virtual List<ReplicationDataViewedEntity> FindByHashCode (Database database, System.Guid hashCode) {
            return base.FindByField(database, "HashCode", hashCode);
        } // findByHashCode

        public virtual List<ReplicationDataViewedEntity> FindByIsSolved (bool isSolved) {
            return this.FindByIsSolved(this.DefaultDBEnvironment.Database, isSolved);
        } // findByIsSolved
        public virtual List<ReplicationDataViewedEntity> FindByIsSolved (Database database, bool isSolved) {
            return base.FindByField(database, "IsSolved", isSolved);
        } // findByIsSolved

        /// <summary>
        /// Comment is matched through the same FindByField call as the other columns, with the
        /// string passed on exactly as given.
        /// </summary>
        public virtual List<ReplicationDataViewedEntity> FindByComment (string comment) {
            return this.FindByComment(this.DefaultDBEnvironment.Database, comment);
        } // findByComment
        public virtual List<ReplicationDataViewedEntity> FindByComment (Database database, string comment) {
            return base.FindByField(database, "Comment", comment);
        } // findByComment

        /// <summary>
        /// The DateTime value is handed to FindByField unchanged, so matching depends on the stored
        /// value and the given value having the same precision.
        /// </summary>
        public virtual List<ReplicationDataViewedEntity> FindByObjectCreatedDateTime (System.DateTime objectCreatedDateTime) {
            return this.FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
        } // findByObjectCreatedDateTime
        public virtual List<ReplicationDataViewedEntity> FindByObjectCreatedDateTime (Database database, System.DateTime objectCreatedDateTime) {
            return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        } // findByObjectCreatedDateTime

        public virtual List<ReplicationDataViewedEntity> FindByObjectCreatedUserID (System.Guid objectCreatedUserID) {
            return this.FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
        } // findByObjectCreatedUserID
        public virtual List<ReplicationDataViewedEntity> FindByObjectCreatedUserID (Database database, System.Guid objectCreatedUserID) {
            return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        } // findByObjectCreatedUserID

        public virtual List<ReplicationDataViewedEntity> FindByObjectChangedDateTime (System.DateTime objectChangedDateTime) {
            return this.FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
        } // findByObjectChangedDateTime
        public virtual List<ReplicationDataViewedEntity> FindByObjectChangedDateTime (Database database, System.DateTime objectChangedDateTime) {
            return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        } // findByObjectChangedDateTime

        public virtual List<ReplicationDataViewedEntity> FindByObjectChangedUserID (System.Guid objectChangedUserID) {
            return this.FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
        } // findByObjectChangedUserID
        public virtual List<ReplicationDataViewedEntity> FindByObjectChangedUserID (Database database, System.Guid objectChangedUserID) {
            return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        } // findByObjectChangedUserID
        
        /// <summary>
        /// creates a new instance for the object cache 
        /// </summary>
        /// <returns></returns>
        public override ReplicationDataViewedEntity CreateNewObjectForCaching() {
            // Returns a blank entity bound to the default database, for the object cache to fill
            // later, instead of one built from a reader row.
            return new ReplicationDataViewedEntity(true, this.DefaultDBEnvironment.Database);
        }
    } // ReplicationDataViewedDACBase
}
