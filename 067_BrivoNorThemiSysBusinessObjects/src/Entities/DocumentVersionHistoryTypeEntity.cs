/*
 * Derived entity for the DocumentVersionHistoryType table that adds no members of its own. Each
 * constructor passes its arguments unchanged to the generated base class, so the real behaviour
 * lives there. The DAC base builds rows through the flag-first overloads.
 */
using System;
using System.Data.SqlClient;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	/// <summary>
	/// Use this class for your custom code. The code generator will never overwrite classes derived from the generated class.
	/// </summary>
	[Serializable]
	public class DocumentVersionHistoryTypeEntity : BrivoNor.ThemiSys.BusinessObjects.Entities.Base.DocumentVersionHistoryTypeEntityBase
	{
		/// <summary>
		/// Creates an entity without a database; any later binding is left to the base class.
		/// </summary>
		public DocumentVersionHistoryTypeEntity() : base()
		{
		}

		public DocumentVersionHistoryTypeEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// Used by the DAC base's CreateNewObjectForCaching with true and the default database.
		/// </summary>
		public DocumentVersionHistoryTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public DocumentVersionHistoryTypeEntity(Database database, short documentVersionHistoryTypeID, string name, short loggingVerbosity, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
				base(database, documentVersionHistoryTypeID, name, loggingVerbosity, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// The DAC base's createObject calls this overload with true and values read from a row.
		/// </summary>
		public DocumentVersionHistoryTypeEntity(bool loadingFromDatabase, Database database, short documentVersionHistoryTypeID, string name, short loggingVerbosity, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
				base(loadingFromDatabase, database, documentVersionHistoryTypeID, name, loggingVerbosity, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds an entity from another DmsBaseEntity and passes the source straight to the base
		/// class.
		/// </summary>
		public DocumentVersionHistoryTypeEntity(DmsBaseEntity _documentVersionHistoryType) : base(_documentVersionHistoryType)
		{
		}

	}
}
