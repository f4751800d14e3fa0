using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	/// <summary>
	/// The encapsulation class for the data access layer for the Dms.FileSystemObject table.
	/// </summary>
	public abstract class FileSystemObjectDACBase : 
	
		BusinessObjectDAC<FileSystemObjectEntity>
        
	{
		/// <summary>
		/// The flag is passed straight to the base constructor; FileSystemObjectDAC passes true
		/// only through CreateInstanceWithoutInitialization and false through Instance.
		/// </summary>
		public FileSystemObjectDACBase(bool initializeLater)
			: base(initializeLater)
		{
		}
                
		
		#region createObject
        
		/// <summary>
		/// Initializes an entity-object of type FileSystemObjectEntity.
		/// </summary>
		protected override FileSystemObjectEntity createObject(IPReader ipr)
		{
			// The column names read here must match the Dms.FileSystemObject columns and
			// FileSystemObjectEntityInfo.PropertiesList; renaming one column means changing all
			// three places.
			FileSystemObjectEntity boc =
				new FileSystemObjectEntity(
					true,
					ipr.Database
					,ipr.GetGuid("FileSystemObjectID")
					,ipr.GetGuid("CfgTableDefinitionID")
					,ipr.GetString("Name")
					,ipr.GetBool("IsExpanded")
                    ,ipr.GetBool("IsInherited")
					,ipr.GetBool("ObjectIsDeleted")
					,ipr.GetDateTime("ObjectCreatedDateTime")
					,ipr.GetGuid("ObjectCreatedUserID")
					,ipr.GetDateTime("ObjectChangedDateTime")
					,ipr.GetGuid("ObjectChangedUserID")
                    );
			// The leading true and ipr.Database are handed to the entity before the column values,
			// so each entity carries the database it was read from.
			return boc;
		}
        
		#endregion createObject
        
		#region Find-Methods

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute FileSystemObjectID
		/// </summary>
		public virtual FileSystemObjectEntity FindByFileSystemObjectID(Guid fileSystemObjectID)
		{
			// Same lookup as FindByPrimaryKey(Guid); both overloads resolve the database from
			// DefaultDBEnvironment at call time, not at construction.
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, fileSystemObjectID);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute FileSystemObjectID
		/// </summary>
		public virtual FileSystemObjectEntity FindByFileSystemObjectID(Database database, Guid fileSystemObjectID)
		{
			// Returns a single entity, unlike the other Find methods, because FileSystemObjectID
			// is the only primary key column.
			return FindBySinglePrimaryKey(database, fileSystemObjectID);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the database by querying the attribute FileSystemObjectID
		/// </summary>
		public virtual FileSystemObjectEntity FindByPrimaryKey(Database database, Guid fileSystemObjectID)
		{
			// Alias of FindByFileSystemObjectID(Database, Guid); keep both in step if the key
			// handling changes.
			return FindBySinglePrimaryKey(database, fileSystemObjectID);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the defaultDBEnvironment by querying the attribute FileSystemObjectID
		/// </summary>
		public virtual FileSystemObjectEntity FindByPrimaryKey(Guid fileSystemObjectID)
		{
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, fileSystemObjectID);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute CfgTableDefinitionID
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
		{
			// Overloads without a database always delegate to the database overload, so overriding
			// only the database overload changes both paths.
			return FindByCfgTableDefinitionID(this.DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute CfgTableDefinitionID
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
		{
			// The field name string must match the column name exactly;
			// FileSystemObjectEntityInfo.CFGTABLEDEFINITIONID holds the same text.
			return FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute Name
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByName(string name)
		{
			return FindByName(this.DefaultDBEnvironment.Database, name);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute Name
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByName(Database database, string name)
		{
			// Name is not a key, so several entries can share one name and the result is a list,
			// possibly empty.
			return FindByField(database, "Name", name);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute IsExpanded
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByIsExpanded(bool isExpanded)
		{
			return FindByIsExpanded(this.DefaultDBEnvironment.Database, isExpanded);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute IsExpanded
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByIsExpanded(Database database, bool isExpanded)
		{
			// A bool filter splits the table into two sets; passing false returns every entry not
			// marked expanded.
			return FindByField(database, "IsExpanded", isExpanded);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute IsInherited
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByIsInherited(bool isInherited)
		{
			return FindByIsInherited(this.DefaultDBEnvironment.Database, isInherited);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute IsInherited
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByIsInherited(Database database, bool isInherited)
		{
			return FindByField(database, "IsInherited", isInherited);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute ObjectIsDeleted
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute ObjectIsDeleted
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			// ObjectIsDeleted is an ordinary column here, so deleted-marked rows are returned by
			// the other Find methods as well unless filtered.
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute ObjectCreatedDateTime
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute ObjectCreatedDateTime
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// Matching is on the exact stored value, so a DateTime with finer precision than the
			// column stores may find nothing.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute ObjectCreatedUserID
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute ObjectCreatedUserID
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute ObjectChangedDateTime
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute ObjectChangedDateTime
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the DefaultDBEnvironment by querying the attribute ObjectChangedUserID
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}
        
		/// <summary>
		/// Finds an entity of entity type FileSystemObject 
		/// using the specified database by querying the attribute ObjectChangedUserID
		/// </summary>
		public virtual List<FileSystemObjectEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}

        
		#endregion Find
	}
}
