using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// This is the concrete class; the base holds all persistence logic and constructors only pass
	/// arguments through.
	/// </summary>
	[Serializable()]
	public class CfgDataTypeEntity: BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base.CfgDataTypeEntityBase
	{
		#region Constructors
		/// <summary>
		/// Each constructor mirrors one in the base so every way of building the base is also
		/// available here.
		/// </summary>
		public CfgDataTypeEntity() : base() {} // end of default constructor

		public CfgDataTypeEntity(Database database) : base(database){} // end of default constructor

		/// <summary>
		/// Used by the persistence layer to create an empty instance that is about to be loaded.
		/// </summary>
		public CfgDataTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { } // end of default constructor

		/// <summary> 
		/// Parameter-Konstruktor
		/// </summary>
		public CfgDataTypeEntity(Database database, Guid cfgDataTypeID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, cfgDataTypeID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{} // end of constructor

		/// <summary> 
		/// Loading-Constructor for PersistenceLayer
		///
		/// It is very important that all not-null fields are initialized.
		/// </summary>
		public CfgDataTypeEntity(bool loadingFromDatabase, Database database, Guid cfgDataTypeID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, cfgDataTypeID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{} // end of constructor
		
		/// <summary>
		/// Copy Constructor for the business class CfgDataType
		/// </summary>
		public CfgDataTypeEntity(CfgDataTypeEntityBase _cfgDataType)
			:base(_cfgDataType)
		{
		}
		#endregion
	} // end of CfgDataTypeEntity business entity
} // end of namespace
