/*
 * Concrete, serializable entity for the document-to-document-type link. Every constructor forwards
 * unchanged to DocumentDocumentTypeEntityBase, which holds all the column, reference-cache and
 * save logic.
 */
#pragma warning disable 1591

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	using System;


	using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
	using BrivoNor.ThemiSys.BusinessObjects.DAC;

	using BrivoNor.Businessobjects;
	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;



	[Serializable()]
	public class DocumentDocumentTypeEntity : DocumentDocumentTypeEntityBase 
	{
		
		public DocumentDocumentTypeEntity()
		{
		}

		/// <summary>
		/// Binds the new entity to the given database through the base constructor.
		/// </summary>
		public DocumentDocumentTypeEntity(Database database) : base(database)
		{
		}

		public DocumentDocumentTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes all eight column values in the same order as the base constructor, which assigns
		/// them to fields without raising change events.
		/// </summary>
		public DocumentDocumentTypeEntity(Database database, Guid documentDocumentTypeID, Guid documentID, Guid documentTypeID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, documentDocumentTypeID, documentID, documentTypeID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
		/// <summary>
		/// Same as the overload above, but also passes loadingFromDatabase through to the base.
		/// </summary>
		public DocumentDocumentTypeEntity(bool loadingFromDatabase, Database database, Guid documentDocumentTypeID, Guid documentID, Guid documentTypeID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, documentDocumentTypeID, documentID, documentTypeID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Copy constructor; the base saves and restores this instance's object state around
		/// copying from the given entity.
		/// </summary>
		public DocumentDocumentTypeEntity(DmsBaseEntity _documentDocumentType) : base(_documentDocumentType)
		{
		}

	}
}
