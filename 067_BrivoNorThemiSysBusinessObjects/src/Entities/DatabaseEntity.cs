/*
 * Extends the generated database row with a runtime DBEnvironment and a colour shortcut to its
 * state. Save fills an empty Title from Name before the base class stores the row and its state
 * link.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	/// <summary>
	/// This class represenst a database that can be attached to ThemiSys
	/// </summary>
	[Serializable]
	public class DatabaseEntity : Base.DatabaseEntityBase
	{
		/// <summary>
		/// Not serialized, so a deserialized entity has no environment until one is assigned again.
		/// </summary>
		[NonSerialized]
		private DBEnvironment _dBEnvironment;

		#region Constructors (6)
		public DatabaseEntity()
			: base()
		{
		}

		public DatabaseEntity(Database database)
			: base(database)
		{
		}

		public DatabaseEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		public DatabaseEntity(Database database, Guid databaseID, Nullable<int> databaseStateID, string name, string title, bool isDefaultDB,
									int maxSize, string physicalPath, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID,
									DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, databaseID, databaseStateID, name, title, isDefaultDB, maxSize, physicalPath, objectIsDeleted, objectCreatedDateTime,
					objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public DatabaseEntity(bool loadingFromDatabase, Database database, Guid databaseID, Nullable<int> databaseStateID, string name, string title,
									bool isDefaultDB, int maxSize, string physicalPath, bool objectIsDeleted, DateTime objectCreatedDateTime,
									Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, databaseID, databaseStateID, name, title, isDefaultDB, maxSize, physicalPath, objectIsDeleted,
					objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public DatabaseEntity(DmsBaseEntity _database)
			: base(_database)
		{
		}
		#endregion Constructors

		#region Properties (2)
		/// <summary>
		/// The Environment for this DB instance
		/// </summary>
		public DBEnvironment DBEnvironment
		{
			get { return _dBEnvironment; }
			set { _dBEnvironment = value; }
		}

		/// <summary>
		/// The color of the state of this database
		/// </summary>
		public System.Drawing.Color DatabaseStateColor
		{
			// Both accessors go through DatabaseStateObj, so a state must first be cached or
			// referenced by DatabaseStateID. The setter changes the colour on the state entity
			// itself, not on this row.
			get { return DatabaseStateObj.StateColor; }
			set { DatabaseStateObj.StateColor = value; }
		}
		#endregion Properties

		#region Methods (1)

		// Public Methods (1) 
		public override void Save()
		{
			// Runs before base.Save, so the copied Title passes the setter's 200-character check
			// and is stored. For example, Name "Archive" with Title null or "" saves Title
			// "Archive".
			if (String.IsNullOrEmpty(this.Title))
			{
				this.Title = this.Name;
			}
			base.Save();
		}
		#endregion Methods
	}
}
