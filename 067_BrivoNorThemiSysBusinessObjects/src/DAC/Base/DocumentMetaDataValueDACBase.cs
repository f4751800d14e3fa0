/*
 * Maps rows of the DocumentMetaDataValue table to DocumentMetaDataValueEntity objects and offers
 * lookups on them for a concrete DAC to inherit. createObject builds one entity from the current
 * row of an IPReader. Every finder only picks a database and a column or key, then hands off to
 * FindBySinglePrimaryKey or FindByField of the BusinessObjectDAC base. Each lookup comes in pairs:
 * the overload without a Database uses DefaultDBEnvironment.Database, and the other lets the
 * caller pass one, such as the transaction returned by BeginTransaction in the unit tests.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using System.Windows.Forms;
using BrivoNor.Datenbank;
namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	// DocumentMetaDataValue - Data Access Class

	public abstract class DocumentMetaDataValueDACBase : BusinessObjectDAC<DocumentMetaDataValueEntity>
	{
		public DocumentMetaDataValueDACBase(bool initializeLater)
			: base(initializeLater)
		{}

		/// <summary>
		/// Builds one entity from the current reader row. The arguments are passed by position, so
		/// their order must follow the entity constructor; swapping two Guid columns, for example
		/// DocumentID and MetaDataID, would still compile but fill the wrong properties. The column
		/// names read here match the constants in DocumentMetaDataValueEntityInfo, so renaming a
		/// column means changing both places.
		/// </summary>
		protected override DocumentMetaDataValueEntity createObject(Datenbank.Util.IPReader ipr)
		{
			return new DocumentMetaDataValueEntity(true, ipr.Database, ipr.GetGuid("DocumentMetaDataValueID"), ipr.GetGuid("DocumentID"), ipr.GetGuid("MetaDataID"), ipr.GetString("MetaDataValue"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Looks up one entity by its key in the default database. The as-cast yields null rather
		/// than throwing if the base returns an object of another type. FindByPrimaryKey below does
		/// the same work under another name.
		/// </summary>
		public virtual DocumentMetaDataValueEntity FindByDocumentMetaDataValueID(Guid documentMetaDataValueID)
		{
			return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, documentMetaDataValueID) as DocumentMetaDataValueEntity;
		}
		
		public virtual DocumentMetaDataValueEntity FindByDocumentMetaDataValueID(Database database, Guid documentMetaDataValueID)
		{
			return this.FindBySinglePrimaryKey(database, documentMetaDataValueID) as DocumentMetaDataValueEntity;
		}
		
		public virtual DocumentMetaDataValueEntity FindByPrimaryKey(Database database, Guid documentMetaDataValueID)
		{
			return FindBySinglePrimaryKey(database, documentMetaDataValueID) as DocumentMetaDataValueEntity;
		}
		
		public virtual DocumentMetaDataValueEntity FindByPrimaryKey(Guid documentMetaDataValueID)
		{
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, documentMetaDataValueID) as DocumentMetaDataValueEntity;
		}

		
		/// <summary>
		/// Returns the values stored for one document by matching the DocumentID column. The column
		/// name string passed to FindByField is not checked by the compiler, so it must equal the
		/// database column name exactly.
		/// </summary>
		public virtual List<DocumentMetaDataValueEntity> FindByDocumentID(Guid documentID)
		{
			return FindByDocumentID(this.DefaultDBEnvironment.Database, documentID);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByDocumentID(Database database, Guid documentID)
		{
			return FindByField(database, "DocumentID", documentID);
		}

		
		public virtual List<DocumentMetaDataValueEntity> FindByMetaDataID(Guid metaDataID)
		{
			return FindByMetaDataID(this.DefaultDBEnvironment.Database, metaDataID);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByMetaDataID(Database database, Guid metaDataID)
		{
			return FindByField(database, "MetaDataID", metaDataID);
		}

		
		public virtual List<DocumentMetaDataValueEntity> FindByMetaDataValue(string metaDataValue)
		{
			return FindByMetaDataValue(this.DefaultDBEnvironment.Database, metaDataValue);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByMetaDataValue(Database database, string metaDataValue)
		{
			return FindByField(database, "MetaDataValue", metaDataValue);
		}

		
		/// <summary>
		/// Filters on the ObjectIsDeleted flag as stored in the row, so callers choose between
		/// flagged and unflagged rows by passing true or false.
		/// </summary>
		public virtual List<DocumentMetaDataValueEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		
		/// <summary>
		/// Passes a single DateTime value, not a range, to FindByField; the same holds for the
		/// changed-time finder below.
		/// </summary>
		public virtual List<DocumentMetaDataValueEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		
		public virtual List<DocumentMetaDataValueEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		
		public virtual List<DocumentMetaDataValueEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		
		public virtual List<DocumentMetaDataValueEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}

		public virtual List<DocumentMetaDataValueEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
	}
}
