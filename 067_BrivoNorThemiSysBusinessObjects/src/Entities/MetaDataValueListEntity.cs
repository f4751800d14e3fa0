/*
 * Provides the concrete MetaDataValueList entity: it passes every base constructor through
 * unchanged and adds one rule on Save.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using System;

[Serializable]
public class MetaDataValueListEntity : MetaDataValueListEntityBase
{
	public MetaDataValueListEntity()
		: base()
	{
	}

	public MetaDataValueListEntity(Database database)
		: base(database)
	{
	}

	public MetaDataValueListEntity(bool loadingFromDatabase, Database database)
		: base(loadingFromDatabase, database)
	{
	}

	public MetaDataValueListEntity(Database database, Guid metaDataValueListID, Guid metaDataValueListTypeID, Guid? metaDataDatabaseID, string valueName, string valueTitle, string value, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
		: base(database, metaDataValueListID, metaDataValueListTypeID, metaDataDatabaseID, valueName, valueTitle, value, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
	{
	}

	public MetaDataValueListEntity(bool loadingFromDatabase, Database database, Guid metaDataValueListID, Guid metaDataValueListTypeID, Guid? metaDataDatabaseID, string valueName, string valueTitle, string value, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
		: base(loadingFromDatabase, database, metaDataValueListID, metaDataValueListTypeID, metaDataDatabaseID, valueName, valueTitle, value, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
	{
	}

	public MetaDataValueListEntity(DmsBaseEntity _metaDataValueList)
		: base(_metaDataValueList)
	{
	}
	/// <summary>
	/// A null or empty ValueTitle is filled from ValueName before the base save. For example, with
	/// ValueName "Red" and ValueTitle "", the title becomes "Red" through its setter, so change
	/// notifications fire and the new title is persisted.
	/// </summary>
	public override void Save()
	{
		if (string.IsNullOrEmpty(ValueTitle))
		{
			ValueTitle = ValueName;
		}

		base.Save();
    }

	
}
}
