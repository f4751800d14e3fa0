#region Date of Codegeneration
/// <date version="2.3.18.0" date="10/21/2011">Generation Date</date>
#endregion
using System;
using BrivoNor.Businessobjects;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	/// <summary>
	/// DAC class hierarchy for datatable [system.DocumentVersionHistoryType]. <br />
	/// Do not modify this class because it will be overwritten if the code is regenerated! <br />
	/// Use class [DocumentVersionHistoryTypeDAC] instead for custom code. <br />
	/// The [DocumentVersionHistoryTypeDAC] inherits from this class.
	/// </summary>
    /// <exclude/>
	public abstract class DocumentVersionHistoryTypeDACBase : BusinessObjectDAC<DocumentVersionHistoryTypeEntity>
	{
		/// <summary>
		/// Passes initializeLater straight to the generic base; the derived DAC calls this with
		/// true when no database is available yet.
		/// </summary>
		public DocumentVersionHistoryTypeDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		#region Get object from reader-object
		/// <summary>
		/// Maps one reader row to an entity; the leading true selects the entity's
		/// loadingFromDatabase constructor, and the column values must follow that constructor's
		/// parameter order.
		/// </summary>
		protected override DocumentVersionHistoryTypeEntity createObject(IPReader ipr)
		{
			// The column names here must match the table exactly, and the ID and LoggingVerbosity
			// columns are read as short to fit the entity's short parameters.
			return new DocumentVersionHistoryTypeEntity(
				true, ipr.Database, ipr.GetShort("DocumentVersionHistoryTypeID"), ipr.GetString("Name"), ipr.GetShort("LoggingVerbosity"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}
		#endregion

		/// <summary>
		/// Without a Database argument, the lookup runs against DefaultDBEnvironment.Database.
		/// </summary>
		public virtual DocumentVersionHistoryTypeEntity FindByDocumentVersionHistoryTypeID(short documentVersionHistoryTypeID)
		{
			// Calls the base lookup directly, so overriding the Database overload below does not
			// change this method.
			return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, documentVersionHistoryTypeID);
		}

		/// <summary>
		/// Has the same body as FindByPrimaryKey(Database, short); both names are kept, so a change
		/// to one should be made to the other.
		/// </summary>
		public virtual DocumentVersionHistoryTypeEntity FindByDocumentVersionHistoryTypeID(Database database, short documentVersionHistoryTypeID)
		{
			return base.FindBySinglePrimaryKey(database, documentVersionHistoryTypeID);
		}

		/// <summary>
		/// DocumentVersionHistoryTypeDAC.GetDocumentVersionHistoryType calls the
		/// FindByDocumentVersionHistoryTypeID overload and treats a null result as a row missing
		/// from the database.
		/// </summary>
		public virtual DocumentVersionHistoryTypeEntity FindByPrimaryKey(Database database, short documentVersionHistoryTypeID)
		{
			return base.FindBySinglePrimaryKey(database, documentVersionHistoryTypeID);
		}

		/// <summary>
		/// Like the ID lookup without a Database argument, this skips its own Database overload and
		/// calls the base directly.
		/// </summary>
		public virtual DocumentVersionHistoryTypeEntity FindByPrimaryKey(short documentVersionHistoryTypeID)
		{
			return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, documentVersionHistoryTypeID);
		}

		/// <summary>
		/// Returns a list because Name is not a key, so zero or several rows may match.
		/// </summary>
		public virtual List<DocumentVersionHistoryTypeEntity> FindByName(string name)
		{
			// Unlike the key lookups, this calls the virtual Database overload, so an override of
			// that overload also changes this default-database path.
			return FindByName(this.DefaultDBEnvironment.Database, name);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByName(Database database, string name)
		{
			// The string "Name" is the column searched and must match the column name used in
			// createObject.
			return base.FindByField(database, "Name", name);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByLoggingVerbosity(short loggingVerbosity)
		{
			return FindByLoggingVerbosity(this.DefaultDBEnvironment.Database, loggingVerbosity);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByLoggingVerbosity(Database database, short loggingVerbosity)
		{
			// Any number of rows may share a verbosity value, so the result may be empty or hold
			// several entities.
			return base.FindByField(database, "LoggingVerbosity", loggingVerbosity);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// Matches the stored timestamp against the given DateTime with no range, so the value
			// passed must equal the stored one.
			return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}

		public virtual List<DocumentVersionHistoryTypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}

		#region CreateNewObjectForCaching
		/// <summary>
		/// Builds an entity with no field values, marked as loaded from the database and bound to
		/// the default database, for the cache to fill in.
		/// </summary>
		public override DocumentVersionHistoryTypeEntity CreateNewObjectForCaching()
		{
			return new DocumentVersionHistoryTypeEntity(true, this.DefaultDBEnvironment.Database);
		}
		#endregion
	}
}
