#region
using System;
using System.Data;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
#endregion

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	
/// <summary>
/// A DAC class for <see cref="DocumentVersionHistoryDetailEntity"/>.
/// </summary>
public abstract class DocumentVersionHistoryDetailDACBase :
BusinessObjectDAC<DocumentVersionHistoryDetailEntity>
{
	public DocumentVersionHistoryDetailDACBase(bool initializeLater) :
		base(initializeLater)
	{}
	/// <summary>
	/// Builds an entity from the current reader row; the leading true marks it as loaded from the
	/// database rather than new, and the column names must match the table exactly.
	/// </summary>
	protected override
	BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity
	createObject(IPReader ipr)
	{
		return new
		DocumentVersionHistoryDetailEntity(true, ipr.Database, ipr.
		                                   GetGuid("DocumentVersionHistoryDetailID")
		                                   , ipr.GetGuid("DocumentVersionHistoryID"),
		                                   ipr.GetString("Field"), ipr.GetString("OldValue"),
		                                   ipr.GetString("NewValue"));
	}
	
	/// <summary>
	/// Search in database for objects with the specified
	/// "DocumentVersionHistoryDetailID" value.
	/// </summary>
	public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.
	DocumentVersionHistoryDetailEntity FindByDocumentVersionHistoryDetailID
	(System.Guid documentVersionHistoryDetailID) {
		// Uses the default environment's database, so the lookup runs outside any transaction a
		// caller may have open; use the overload that takes a database to see uncommitted rows.
		return FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database,
		                              documentVersionHistoryDetailID);
	}
	
	/// <summary>
	/// Search in database for objects with the specified
	/// "DocumentVersionHistoryDetailID" value.
	/// </summary>
	public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.
	DocumentVersionHistoryDetailEntity FindByDocumentVersionHistoryDetailID
	(BrivoNor.Datenbank.Database database, System.Guid
	 documentVersionHistoryDetailID) {
		return FindBySinglePrimaryKey(database,
		                              documentVersionHistoryDetailID);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "DocumentVersionHistoryDetailID"
	/// value.
	/// </summary>
	public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.
	DocumentVersionHistoryDetailEntity FindByPrimaryKey(BrivoNor.Datenbank.Database
	                                                    database, System.Guid documentVersionHistoryDetailID) {
		return FindBySinglePrimaryKey(database,
		                              documentVersionHistoryDetailID);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "DocumentVersionHistoryDetailID"
	/// value.
	/// </summary>
	public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.
	DocumentVersionHistoryDetailEntity FindByPrimaryKey(System.Guid
	                                                    documentVersionHistoryDetailID) {
		// Same lookup as FindByDocumentVersionHistoryDetailID; both names reach
		// FindBySinglePrimaryKey.
		return FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database,
		                              documentVersionHistoryDetailID);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "DocumentVersionHistoryID" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity>
	FindByDocumentVersionHistoryID(System.Guid documentVersionHistoryID) {
		return FindByDocumentVersionHistoryID(base.DefaultDBEnvironment.Database,
		                                      documentVersionHistoryID);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "DocumentVersionHistoryID" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity>
	FindByDocumentVersionHistoryID(BrivoNor.Datenbank.Database database, System.Guid
	                               documentVersionHistoryID) {
		// The string is the column name and must match the table column, not the parameter.
		return FindByField(database, "DocumentVersionHistoryID",
		                   documentVersionHistoryID);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "Field" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity> FindByField(System.String field) {
		return FindByField(base.DefaultDBEnvironment.Database, field);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "Field" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity> FindByField(BrivoNor.Datenbank.Database
	                                                         database, System.String field) {
		// Column "Field" is the name of the changed property, not a generic field search; the call
		// resolves to the base three-argument FindByField.
		return FindByField(database, "Field", field);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "OldValue" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity>
	FindByOldValue(System.String oldValue) {
		return FindByOldValue(base.DefaultDBEnvironment.Database, oldValue);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "OldValue" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity> FindByOldValue
	(BrivoNor.Datenbank.Database database, System.String oldValue) {
		return FindByField(database, "OldValue", oldValue);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "NewValue" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity>
	FindByNewValue(System.String newValue) {
		return FindByNewValue(base.DefaultDBEnvironment.Database, newValue);
	}
	
	/// <summary>
	/// Search in database for objects with the specified "NewValue" value.
	/// </summary>
	public virtual System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.
	Entities.DocumentVersionHistoryDetailEntity> FindByNewValue
	(BrivoNor.Datenbank.Database database, System.String newValue) {
		return FindByField(database, "NewValue", newValue);
	}
	
	/// <summary>
	/// Creates an empty instance marked as loaded from the database, bound to the default database,
	/// for the cache to fill.
	/// </summary>
	public override BrivoNor.ThemiSys.BusinessObjects.Entities.
	DocumentVersionHistoryDetailEntity CreateNewObjectForCaching() {
		return new
		BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity
		(true, base.DefaultDBEnvironment.Database);
	}
}
}
