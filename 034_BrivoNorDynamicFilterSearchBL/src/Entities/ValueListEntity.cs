using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
	///<summary>
	///Represents the business object class for table 'ValueList'.
	///</summary>
	[global::System.Serializable]
	public class ValueListEntity : Base.ValueListEntityBase
	{
		/// <summary>
		/// Initializes an instance of the 'ValueListEntity' class.
		/// </summary>
		public ValueListEntity() : base()
		{
		
		}

		/// <summary>
		/// Initializes an instance of the 'ValueListEntity' class.
		/// </summary>
		public ValueListEntity(Database database) : base( database )
		{
		
		}

		/// <summary>
		/// Initializes an instance of the 'ValueListEntity' class.
		/// </summary>
		public ValueListEntity(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		
		}

		/// <summary>
		/// Full constructor.
		/// </summary>
		public ValueListEntity(Database database, Guid valueListID, Guid valueListTypeID, String name, String value, Guid? groupID, Guid? databaseID) : base( database, valueListID, valueListTypeID, name, value, groupID, databaseID)
		{
		}

		/// <summary>
		/// Full constructor.
		/// </summary>
		public ValueListEntity(Boolean loadingFromDatabase, Database database, Guid valueListID, Guid valueListTypeID, String name, String value, Guid? groupID, Guid? databaseID) : base( loadingFromDatabase, database, valueListID, valueListTypeID, name, value, groupID, databaseID)
		{
		}

		/// <summary>
		/// Copy Constructor 
		/// </summary>
		public ValueListEntity(DynamicFilterSearchBaseEntity _valueList )	: base( _valueList)
		{
		}

		/// <summary>
		/// This method is called after a new object is created.
		/// </summary>
		protected override void initializeNewObject()
		{
			// The base runs first, so the key and empty strings exist before the default type is
			// applied.
			base.initializeNewObject();
			// New lists default to the first type named "SQL". If no such type exists,
			// ValueListTypeID stays Guid.Empty. Assigning it through the setter raises
			// propertyChanged.
			List<ValueListTypeEntity> tmpList = ValueListTypeDAC.Instance.FindByName("SQL");
			if (tmpList.Count > 0)
				this.ValueListTypeID = tmpList[0].ValueListTypeID;
		}
	}
}
