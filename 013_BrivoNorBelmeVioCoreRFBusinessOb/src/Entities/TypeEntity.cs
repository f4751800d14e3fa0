using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities
{
	/// <summary>
	/// Business entity class 'Type'.
	/// Definition is stored in BrivoNor.BelmeVioCore.RF.BusinessObjects.Type.xml!
	/// </summary>
	[Serializable]
	public class TypeEntity : TypeEntityBase
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public TypeEntity() : base() {
		}

		/// <summary>
		/// Binds the type to a database, so ReportLstObj can load its reports on first access;
		/// without one the list stays unloaded.
		/// </summary>
		public TypeEntity(Database database)
			: base(database)
		{
		}

		/// <summary>
		/// Passing true marks the object as read from storage rather than new, so the new-object
		/// defaults from initializeNewObject are not meant to apply.
		/// </summary>
		public TypeEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}
		
		/// <summary>
		/// Constructor to initialize all values
		/// </summary>
		public TypeEntity(Database database, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
		
		/// <summary>
		/// Constructor to initialize all values and specify if the object is loaded from the database
		/// </summary>
		public TypeEntity(bool loadingFromDatabase, Database database, int typeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, typeID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Cast constructor
		/// </summary>
		public TypeEntity(BelmeVioBaseEntity _type)
			: base(_type)
		{
		}
		
		#endregion

	}
}
