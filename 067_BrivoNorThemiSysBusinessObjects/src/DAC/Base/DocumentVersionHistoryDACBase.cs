using System;
using BrivoNor;
using System.Collections.Generic;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;



namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base {
	/// <summary>
	/// Description of DocumentVersionHistoryDACBase.
	/// </summary>
	public abstract class DocumentVersionHistoryDACBase : BrivoNor.Businessobjects.BusinessObjectDAC<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity >
	{
		public DocumentVersionHistoryDACBase(bool initializeLater) : base(initializeLater) {}

		/// <summary>
		/// Erstellt neue DocumentVersionHistoryEntity-Instanz und initialisiert ihn mit Werten aus dem IPReader.
		/// </summary>
		protected override BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity createObject (BrivoNor.Datenbank.Util.IPReader ipr) {
			// The column names must match the persisted property names. The argument order must
			// match the constructor.
			return new BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity(true, ipr.Database,
			ipr.GetGuid("DocumentVersionHistoryID"),
			ipr.GetNullableGuid("DocumentVersionID"),
			ipr.GetGuid("CfgUserID"),
			ipr.GetShort("DocumentVersionHistoryTypeID"),
			ipr.GetString("PCName"),
			ipr.GetDateTime("ObjectCreatedDateTime"),
			ipr.GetString("Details1"),
			ipr.GetString("Details2")
			);
		}

		/// <summary>
		/// Sucht das Objekt mit der angegebenen documentVersionHistoryID.
		///</summary>
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity
		FindByDocumentVersionHistoryID(System.Guid documentVersionHistoryID)
		{
			// Overloads without a database use DefaultDBEnvironment.Database, so they run outside
			// any transaction the caller holds.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentVersionHistoryID);
		}

		/// <summary>
		/// Sucht das Objekt mit der angegebenen documentVersionHistoryID.
		///</summary>
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity
		FindByDocumentVersionHistoryID(BrivoNor.Datenbank.Database database, System.Guid documentVersionHistoryID)
		{
			return FindBySinglePrimaryKey(database, documentVersionHistoryID);
		}

		/// <summary>
		/// Sucht das Objekt mit der angegebenen documentVersionHistoryID.
		///</summary>
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity
		FindByPrimaryKey(BrivoNor.Datenbank.Database database, System.Guid documentVersionHistoryID)
		{
			return FindBySinglePrimaryKey(database, documentVersionHistoryID);
		}

		/// <summary>
		/// Sucht das Objekt mit der angegebenen documentVersionHistoryID.
		///</summary>
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity
		FindByPrimaryKey(System.Guid documentVersionHistoryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentVersionHistoryID);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen documentVersionID.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDocumentVersionID(System.Nullable<System.Guid> documentVersionID)
		{
			return FindByDocumentVersionID(DefaultDBEnvironment.Database, documentVersionID);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen documentVersionID.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDocumentVersionID(BrivoNor.Datenbank.Database database, System.Nullable<System.Guid> documentVersionID)
		{
			// The value is passed as Nullable<Guid>. How a null is turned into a query condition
			// is up to FindByField.
			return FindByField(database, "DocumentVersionID", documentVersionID);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen cfgUserID.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByCfgUserID(System.Guid cfgUserID)
		{
			return FindByCfgUserID(DefaultDBEnvironment.Database, cfgUserID);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen cfgUserID.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByCfgUserID(BrivoNor.Datenbank.Database database, System.Guid cfgUserID)
		{
			return FindByField(database, "CfgUserID", cfgUserID);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen documentVersionHistoryTypeID.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDocumentVersionHistoryTypeID(System.Int16 documentVersionHistoryTypeID)
		{
			return FindByDocumentVersionHistoryTypeID(DefaultDBEnvironment.Database, documentVersionHistoryTypeID);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen documentVersionHistoryTypeID.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDocumentVersionHistoryTypeID(BrivoNor.Datenbank.Database database, System.Int16 documentVersionHistoryTypeID)
		{
			return FindByField(database, "DocumentVersionHistoryTypeID", documentVersionHistoryTypeID);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen pCName.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByPCName(System.String pCName)
		{
			return FindByPCName(DefaultDBEnvironment.Database, pCName);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen pCName.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByPCName(BrivoNor.Datenbank.Database database, System.String pCName)
		{
			return FindByField(database, "PCName", pCName);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen objectCreatedDateTime.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen objectCreatedDateTime.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByObjectCreatedDateTime(BrivoNor.Datenbank.Database database, System.DateTime objectCreatedDateTime)
		{
			// This is an exact match, so a DateTime must equal the stored value to the stored
			// precision.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen details1.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDetails1(System.String details1)
		{
			return FindByDetails1(DefaultDBEnvironment.Database, details1);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen details1.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDetails1(BrivoNor.Datenbank.Database database, System.String details1)
		{
			// Details columns can be very large, so matching on them may be expensive.
			return FindByField(database, "Details1", details1);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen details2.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDetails2(System.String details2)
		{
			return FindByDetails2(DefaultDBEnvironment.Database, details2);
		}

		/// <summary>
		/// Sucht nach allen Objekten mit der angegebenen details2.
		///</summary>
		public virtual List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity>
		FindByDetails2(BrivoNor.Datenbank.Database database, System.String details2)
		{
			return FindByField(database, "Details2", details2);
		}

		/// <summary>
		/// Erstellt Objekt für den Cache.
		/// </summary>
		public override BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity CreateNewObjectForCaching() {
			// Cache prototypes are built in the "loading from database" mode against the default
			// database.
			return new BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity(true, DefaultDBEnvironment.Database);
		}

	} // class
} // namespace
