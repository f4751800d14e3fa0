namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base{
	#region Using Directives
	using System;
	using System.Data;	
	using System.Collections.Generic;
	using BrivoNor.Businessobjects;
	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;	
	using BrivoNor.ThemiSys.BusinessObjects;
	using BrivoNor.ThemiSys.BusinessObjects.DAC;
	using BrivoNor.ThemiSys.BusinessObjects.Entities;
	using BrivoNor.ThemiSys.BusinessObjects.Info;
	#endregion
	#region Class DocumentDocumentTypeDACBase
	/// <summary>
	/// The DAC Base Class for the business object DocumentDocumentType.
	/// 
	/// If changes to this class are neccessary, please check if it is possible
	/// to regenerate this class with Genom. (www.genom.de)
	/// </summary>
	public abstract class DocumentDocumentTypeDACBase : BusinessObjectDAC<DocumentDocumentTypeEntity>
	{
		#region Constructor
		/// <summary>
		/// Constructs an instance of the DocumentDocumentTypeDACBase class.
		/// </summary>
		public DocumentDocumentTypeDACBase(bool initializeLater) : base(initializeLater)
		{
		}
		#endregion
		/// <summary>
		/// Creates a DocumentDocumentTypeEntity object out of a given IPReader.
		/// </summary>
		/// <param name="ipr">An BrivoNor Reader.</param>
		/// <returns>A new DocumentDocumentTypeEntity object or null if nothing was found.</returns>
		protected override DocumentDocumentTypeEntity createObject(IPReader ipr)
		{
			// The column names read here must match the field names passed to FindByField below
			// and the constants in DocumentDocumentTypeEntityInfo; a renamed column has to be
			// changed in all three places.
			return new DocumentDocumentTypeEntity(true, ipr.Database, ipr.GetGuid("DocumentDocumentTypeID"), ipr.GetGuid("DocumentID"), ipr.GetGuid("DocumentTypeID"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}
		
		#region Find-/ LoadByPrimaryKey
		/// <summary>
		/// Loads a DocumentDocumentTypeEntity object from the database using the one field that represents the primary key.
		/// </summary>
		/// <param name="documentDocumentTypeID">The value that defines the unique identifier for this entity.</param>
		/// <returns>An instance of DocumentDocumentTypeEntity if found; otherwise null.</returns>
		public virtual DocumentDocumentTypeEntity FindByDocumentDocumentTypeID(Guid documentDocumentTypeID)
		{
			// Uses the default environment's database, so this lookup runs outside any transaction
			// a caller opened on another Database object; use the overload with a database
			// argument inside a transaction.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentDocumentTypeID);
		}
		
		/// <summary>
		/// Loads a DocumentDocumentTypeEntity object from the database using the one field that represents the primary key.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="documentDocumentTypeID">The value that defines the unique identifier for this entity.</param>
		/// <returns>An instance of DocumentDocumentTypeEntity if found; otherwise null.</returns>
		public virtual DocumentDocumentTypeEntity FindByDocumentDocumentTypeID(Database database, Guid documentDocumentTypeID)
		{
			// Same lookup as the parameterless overload, but on the given database, so it can see
			// rows written earlier in an open transaction.
			return FindBySinglePrimaryKey(database, documentDocumentTypeID);
		}
		
		/// <summary>
		/// Loads a DocumentDocumentTypeEntity object from the database using the one field that represents the primary key.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="documentDocumentTypeID">The value that defines the unique identifier for this entity.</param>
		/// <returns>An instance of DocumentDocumentTypeEntity if found; otherwise null.</returns>
		public virtual DocumentDocumentTypeEntity FindByPrimaryKey(Database database, Guid documentDocumentTypeID)
		{
			// Kept next to FindByDocumentDocumentTypeID so callers can ask for the primary key by
			// a generic name; both reach the same FindBySinglePrimaryKey call.
			return FindBySinglePrimaryKey(database, documentDocumentTypeID);
		}
		
		/// <summary>
		/// Loads a DocumentDocumentTypeEntity object from the database using the one field that represents the primary key.
		/// </summary>
		/// <param name="documentDocumentTypeID">The value that defines the unique identifier for this entity.</param>
		/// <returns>An instance of DocumentDocumentTypeEntity if found; otherwise null.</returns>
		public virtual DocumentDocumentTypeEntity FindByPrimaryKey(Guid documentDocumentTypeID)
		{
			// The returned entity is null when no row has this key; callers must check before use.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentDocumentTypeID);
		}
		#endregion
		#region FindBy[Property] Methods
					
		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByDocumentID method.
		/// </summary>
		/// <param name="documentID">The DocumentID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByDocumentID(Guid documentID)
		{
			// Every single-argument finder delegates to its database overload, so a change to the
			// query only has to be made in the overload.
			return FindByDocumentID(DefaultDBEnvironment.Database, documentID);
		}

		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByDocumentID method.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="documentID">The DocumentID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByDocumentID(Database database, Guid documentID)
		{
			// Many links can share one document, so this returns a list; with no matching rows it
			// is expected to be empty rather than null, as the tests iterate such lists directly.
			return FindByField(database, "DocumentID", documentID);
		}
			
		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByDocumentTypeID method.
		/// </summary>
		/// <param name="documentTypeID">The DocumentTypeID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByDocumentTypeID(Guid documentTypeID)
		{
			return FindByDocumentTypeID(DefaultDBEnvironment.Database, documentTypeID);
		}

		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByDocumentTypeID method.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="documentTypeID">The DocumentTypeID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByDocumentTypeID(Database database, Guid documentTypeID)
		{
			// The field name string must equal the column read in createObject, or the query and
			// the mapping drift apart.
			return FindByField(database, "DocumentTypeID", documentTypeID);
		}
					
		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectIsDeleted method.
		/// </summary>
		/// <param name="objectIsDeleted">The ObjectIsDeleted value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}

		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectIsDeleted method.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="objectIsDeleted">The ObjectIsDeleted value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			// ObjectIsDeleted is a stored flag separate from removing the row; finding by false
			// does not hide rows that Delete removed.
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}
					
		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectCreatedDateTime method.
		/// </summary>
		/// <param name="objectCreatedDateTime">The ObjectCreatedDateTime value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectCreatedDateTime method.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="objectCreatedDateTime">The ObjectCreatedDateTime value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// The match is on the exact stored value, so a DateTime with more precision than the
			// database keeps may find nothing; the tests round with DBTools.RoundToSqlServerDate
			// for this reason.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}
					
		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectCreatedUserID method.
		/// </summary>
		/// <param name="objectCreatedUserID">The ObjectCreatedUserID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectCreatedUserID method.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="objectCreatedUserID">The ObjectCreatedUserID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}
					
		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectChangedDateTime method.
		/// </summary>
		/// <param name="objectChangedDateTime">The ObjectChangedDateTime value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectChangedDateTime method.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="objectChangedDateTime">The ObjectChangedDateTime value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			// Exact match on ObjectChangedDateTime, with the same precision caveat as the created
			// date finder.
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}
					
		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectChangedUserID method.
		/// </summary>
		/// <param name="objectChangedUserID">The ObjectChangedUserID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary>
		/// Loads a list of DocumentDocumentTypeEntity objects from the database using the FindByObjectChangedUserID method.
		/// </summary>
		/// <param name="database">The database to work on.</param>
		/// <param name="objectChangedUserID">The ObjectChangedUserID value object, the entity is loaded by.</param>
		/// <returns>A List containing DocumentDocumentTypeEntities. </returns>
		public virtual List<DocumentDocumentTypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			// Last of the field finders; each column of the table has one pair of overloads, in
			// the same order as PropertiesList.
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
				
		#endregion	

	}
	#endregion
}
