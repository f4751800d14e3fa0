#region Date of Codegeneration
/// <date version="2.3.18.0" date="10/21/2011">Generation Date</date>
#endregion
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSys.BusinessObjects.Custom.DocumentVersionHistory;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	/// <summary>
	/// This DAC class is called by the webservice to provide its methods with database access.
    /// At the server-side: This DAC class is used for multiple session support.
    /// At the client-side: One instance of this class should be be used as a session and should then only use this session.
	/// Modify this class to add custom database access, e.g. finder methods, for tables ([system.DocumentVersionHistoryType]).
	/// </summary>
    /// <exclude/>
	[DataObject(true)]
	public class DocumentVersionHistoryTypeDAC : DocumentVersionHistoryTypeDACBase
	{
		/// <summary>
		/// Shared by every client-side caller; the checks below create it without locking, so
		/// creation is not guarded against concurrent first access.
		/// </summary>
		private static DocumentVersionHistoryTypeDAC _instance;

		/// <summary>
		/// Constructor. If initialize later the cache is not loaded. This is only useful if you 
        /// want to use the cache manually and do not want or have a database connection 
        /// in your current thread.
		/// </summary>
		private DocumentVersionHistoryTypeDAC (bool initializeLater) : base(initializeLater)
		{
			// Registration with DatabaseManager happens on every construction, including the
			// uninitialized path, so the manager knows this DAC even when no cache was loaded.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<DocumentVersionHistoryTypeEntity>(this);
		}

		/// <summary>
		/// Initialize the Instance without loading the cache from the database. 
		/// This is only useful if you want to use the cache manually and do not want or have a database connection 
		/// in your current thread. The webservice moustn't use this method because of database singleton connection problems.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Does nothing if Instance was already created, so a cache that was already loaded is
			// never replaced.
			if (_instance == null)
			{
				_instance = new DocumentVersionHistoryTypeDAC(true);
			}
		}

		/// <summary>
		/// This Singleton is only used on client-side.
		/// At the server-side, use the session-based DAC methods, e.g. DAC.Instance.Find(id), directly, without using this singleton!
		/// </summary>
		public static DocumentVersionHistoryTypeDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					// Passing false loads the cache straight away, which needs a database
					// connection on the current thread.
					_instance = new DocumentVersionHistoryTypeDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
        /// This SingletonGetter is only used on client-side.
        /// At the server-side, use the session-based DAC methods, e.g. DAC.Instance.Find(id), directly, without using this singleton!
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(DocumentVersionHistoryTypeEntity _documentVersionHistoryType)
		{
			// The static wrappers always go through the singleton, which is why they are meant
			// only for the client side.
			Instance.insert(_documentVersionHistoryType);
		}
		/// <summary>
        /// This SingletonGetter is only used on client-side.
        /// At the server-side, use the session-based DAC methods, e.g. DAC.Instance.Find(id), directly, without using this singleton!
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(DocumentVersionHistoryTypeEntity _documentVersionHistoryType)
		{
			Instance.update(_documentVersionHistoryType);
		}
		/// <summary>
        /// This SingletonGetter is only used on client-side.
        /// At the server-side, use the session-based DAC methods, e.g. DAC.Instance.Find(id), directly, without using this singleton!
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(DocumentVersionHistoryTypeEntity _documentVersionHistoryType)
		{
			Instance.delete(_documentVersionHistoryType);
		}
		/// <summary>
        /// This SingletonGetter is only used on client-side.
        /// At the server-side, use the session-based DAC methods, e.g. DAC.Instance.Find(id), directly, without using this singleton!
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<DocumentVersionHistoryTypeEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// Resolves an enum member to its row; the enum value is cast to short and used as the
		/// primary key, so each enum value must equal a row ID.
		/// </summary>
		public DocumentVersionHistoryTypeEntity GetDocumentVersionHistoryType(Database dbSession, DocumentVersionHistoryTypeEnum documentVersionHistoryTypeEnum)
		{
			// Looks up through Instance, not this object, so the singleton's cache is used even
			// when this method is called on another instance.
			DocumentVersionHistoryTypeEntity documentVersionHistoryType = Instance.FindByDocumentVersionHistoryTypeID(dbSession, (short)documentVersionHistoryTypeEnum); //cached
			// A missing row is treated as broken configuration and raises an exception, so callers
			// never get null back.
			if (documentVersionHistoryType == null)
			{
				// The message holds both the enum name and its value, which helps spot a mismatch
				// between the enum and the table.
				throw new Exception("DocumentVersionHistoryType '" + Enum.GetName(typeof(DocumentVersionHistoryTypeEnum), documentVersionHistoryTypeEnum) + 
					" not found in Database! (DocumentVersionHistoryTypeID=" + documentVersionHistoryTypeEnum + ")");
			}
			return documentVersionHistoryType;
		}
	}
}
