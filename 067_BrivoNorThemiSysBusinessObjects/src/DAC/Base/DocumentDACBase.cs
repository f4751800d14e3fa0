/*
 * Provides the typed read side for document records: createObject turns one reader row into a
 * DocumentEntity, and a family of finders wraps the inherited lookup helpers. Each finder comes as
 * a pair, one taking an explicit Database and one using DefaultDBEnvironment.Database. For the
 * per-column finders the default overload calls the explicit one, so overriding the explicit
 * overload changes both. The primary-key finders call FindBySinglePrimaryKey directly in every
 * overload. The per-column finders hand a literal column name and the value to FindByField, so
 * those strings must match the names read in createObject.
 */
#pragma warning disable 1591

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Text;

	using BrivoNor.ThemiSys.BusinessObjects.Entities;
	using BrivoNor.Businessobjects;
	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;

	/// <summary>
	/// Abstract, so only a subclass such as DocumentDAC can be created; the generic argument fixes
	/// the result type of every finder and of createObject to DocumentEntity.
	/// </summary>
	public abstract class DocumentDACBase : BusinessObjectDAC<DocumentEntity> 
	{
		
		/// <summary>
		/// initializeLater goes straight to the base; DocumentDAC passes true from
		/// CreateInstanceWithoutInitialization and false from its Instance getter.
		/// </summary>
		public DocumentDACBase(bool initializeLater) : base(initializeLater) {}

		/// <summary>
		/// The constructor arguments are positional, so their order must match the DocumentEntity
		/// constructor exactly. Only ParentDocumentID, CurrentDocumentVersionID and CfgUserID are
		/// read with GetNullableGuid; every other column uses a non-nullable getter.
		/// </summary>
		protected override DocumentEntity createObject(IPReader ipr)
		{
			// ipr.Database is passed to every entity, so each one stays bound to the database its
			// row was read from.
			return new DocumentEntity(true, ipr.Database, ipr.GetGuid("DocumentID"), ipr.GetNullableGuid("ParentDocumentID"), ipr.GetGuid("DocumentFileTypeID"), ipr.GetInt("DocumentStateID"), ipr.GetNullableGuid("CurrentDocumentVersionID"), ipr.GetNullableGuid("CfgUserID"), ipr.GetString("CheckedOutOnComputer"), ipr.GetDateTime("EditDateTime"), ipr.GetString("Description"), ipr.GetGuid("FileSystemObjectID"), ipr.GetGuid("CfgTableDefinitionID"), ipr.GetString("Name"), ipr.GetBool("IsExpanded"), ipr.GetBool("IsInherited"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}

		
		/// <summary>
		/// Find the object by primary key
		/// </summary>
		public virtual DocumentEntity FindByDocumentID(Guid documentID)
		{ 
			// Uses the default environment's database; FindByPrimaryKey(Guid) below does exactly
			// the same, so either name can be used.
			return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, documentID); 
		}
		
		/// <summary>
		/// Overriding this overload does not change FindByDocumentID(Guid), because that overload
		/// calls FindBySinglePrimaryKey itself instead of this method.
		/// </summary>
		public virtual DocumentEntity FindByDocumentID(Database database, Guid documentID)
		{
			return this.FindBySinglePrimaryKey(database, documentID); 
		}

		public virtual DocumentEntity FindByPrimaryKey(Database database, Guid documentID)
		{
			return this.FindBySinglePrimaryKey(database, documentID); 
		}

		/// <summary>
		/// Same call as FindByDocumentID(Guid); kept under the generic primary-key name.
		/// </summary>
		public virtual DocumentEntity FindByPrimaryKey(Guid documentID)
		{ 
			return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, documentID); 
		}

		
		
		
		/// <summary>
		/// Takes Guid? because the column is read as nullable; the value, including null, reaches
		/// FindByField unchanged.
		/// </summary>
		public virtual List<DocumentEntity> FindByParentDocumentID(Guid? parentDocumentID)
		{ 
			return this.FindByParentDocumentID(this.DefaultDBEnvironment.Database, parentDocumentID); 
		}
		
		public virtual List<DocumentEntity> FindByParentDocumentID(Database database, Guid? parentDocumentID)
		{ 
			// The column name is a literal, so renaming the column means changing it here and in
			// createObject.
			return this.FindByField(database, "ParentDocumentID", parentDocumentID); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByDocumentFileTypeID(Guid documentFileTypeID)
		{ 
			return this.FindByDocumentFileTypeID(this.DefaultDBEnvironment.Database, documentFileTypeID); 
		}
		
		public virtual List<DocumentEntity> FindByDocumentFileTypeID(Database database, Guid documentFileTypeID)
		{ 
			return this.FindByField(database, "DocumentFileTypeID", documentFileTypeID); 
		}
		
		
		
		/// <summary>
		/// The only finder keyed by int, matching the GetInt read of DocumentStateID in
		/// createObject.
		/// </summary>
		public virtual List<DocumentEntity> FindByDocumentStateID(int documentStateID)
		{ 
			return this.FindByDocumentStateID(this.DefaultDBEnvironment.Database, documentStateID); 
		}
		
		public virtual List<DocumentEntity> FindByDocumentStateID(Database database, int documentStateID)
		{ 
			return this.FindByField(database, "DocumentStateID", documentStateID); 
		}
		
		
		
		/// <summary>
		/// Nullable like ParentDocumentID, so null is passed on to FindByField as is.
		/// </summary>
		public virtual List<DocumentEntity> FindByCurrentDocumentVersionID(Guid? currentDocumentVersionID)
		{ 
			return this.FindByCurrentDocumentVersionID(this.DefaultDBEnvironment.Database, currentDocumentVersionID); 
		}
		
		public virtual List<DocumentEntity> FindByCurrentDocumentVersionID(Database database, Guid? currentDocumentVersionID)
		{ 
			return this.FindByField(database, "CurrentDocumentVersionID", currentDocumentVersionID); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByCfgUserID(Guid? cfgUserID)
		{ 
			return this.FindByCfgUserID(this.DefaultDBEnvironment.Database, cfgUserID); 
		}
		
		public virtual List<DocumentEntity> FindByCfgUserID(Database database, Guid? cfgUserID)
		{ 
			return this.FindByField(database, "CfgUserID", cfgUserID); 
		}
		
		
		
		/// <summary>
		/// A null string is passed to FindByField unchanged, as with Description and Name.
		/// </summary>
		public virtual List<DocumentEntity> FindByCheckedOutOnComputer(string checkedOutOnComputer)
		{ 
			return this.FindByCheckedOutOnComputer(this.DefaultDBEnvironment.Database, checkedOutOnComputer); 
		}
		
		public virtual List<DocumentEntity> FindByCheckedOutOnComputer(Database database, string checkedOutOnComputer)
		{ 
			return this.FindByField(database, "CheckedOutOnComputer", checkedOutOnComputer); 
		}
		
		
		
		/// <summary>
		/// The full DateTime value is passed, time part included.
		/// </summary>
		public virtual List<DocumentEntity> FindByEditDateTime(DateTime editDateTime)
		{ 
			return this.FindByEditDateTime(this.DefaultDBEnvironment.Database, editDateTime); 
		}
		
		public virtual List<DocumentEntity> FindByEditDateTime(Database database, DateTime editDateTime)
		{ 
			return this.FindByField(database, "EditDateTime", editDateTime); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByDescription(string description)
		{ 
			return this.FindByDescription(this.DefaultDBEnvironment.Database, description); 
		}
		
		public virtual List<DocumentEntity> FindByDescription(Database database, string description)
		{ 
			return this.FindByField(database, "Description", description); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
		{ 
			return this.FindByCfgTableDefinitionID(this.DefaultDBEnvironment.Database, cfgTableDefinitionID); 
		}
		
		public virtual List<DocumentEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
		{ 
			return this.FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByName(string name)
		{ 
			return this.FindByName(this.DefaultDBEnvironment.Database, name); 
		}
		
		public virtual List<DocumentEntity> FindByName(Database database, string name)
		{ 
			return this.FindByField(database, "Name", name); 
		}
		
		
		
		/// <summary>
		/// The bool finders pass the flag as the field value, so true and false each select one
		/// side of the column.
		/// </summary>
		public virtual List<DocumentEntity> FindByIsExpanded(bool isExpanded)
		{ 
			return this.FindByIsExpanded(this.DefaultDBEnvironment.Database, isExpanded); 
		}
		
		public virtual List<DocumentEntity> FindByIsExpanded(Database database, bool isExpanded)
		{ 
			return this.FindByField(database, "IsExpanded", isExpanded); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByIsInherited(bool isInherited)
		{ 
			return this.FindByIsInherited(this.DefaultDBEnvironment.Database, isInherited); 
		}
		
		public virtual List<DocumentEntity> FindByIsInherited(Database database, bool isInherited)
		{ 
			return this.FindByField(database, "IsInherited", isInherited); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{ 
			return this.FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted); 
		}
		
		/// <summary>
		/// Each finder passes only its own column, so none of the other finders adds an
		/// ObjectIsDeleted condition here.
		/// </summary>
		public virtual List<DocumentEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{ 
			return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{ 
			return this.FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime); 
		}
		
		public virtual List<DocumentEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{ 
			return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{ 
			return this.FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID); 
		}
		
		public virtual List<DocumentEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{ 
			return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{ 
			return this.FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime); 
		}
		
		public virtual List<DocumentEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{ 
			return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime); 
		}
		
		
		
		public virtual List<DocumentEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{ 
			return this.FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID); 
		}
		
		/// <summary>
		/// The last pair follows the same pattern: the default overload forwards with
		/// DefaultDBEnvironment.Database.
		/// </summary>
		public virtual List<DocumentEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{ 
			return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID); 
		}
		
		
	}
}
