/*
 * A concrete, instantiable entity type for the CfgLogDataRowType table that adds no members. Each
 * of its constructors forwards its arguments unchanged to the matching base constructor, so all
 * behaviour, validation and persistence mapping come from CfgLogDataRowTypeEntityBase.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities {
	/// <summary>
	/// Serializable is repeated here because SerializableAttribute is not inherited by derived
	/// classes, and the unit test binary-serializes this type.
	/// </summary>
	[Serializable()]
	public class CfgLogDataRowTypeEntity : CfgLogDataRowTypeEntityBase {

		#region Constructors

		public CfgLogDataRowTypeEntity() : base() {
		}
	
		public CfgLogDataRowTypeEntity(Database database) : base(database) {
		}

		public CfgLogDataRowTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}

		public CfgLogDataRowTypeEntity(CfgLogDataRowTypeEntityBase _cfgLogDataRowType) : base(_cfgLogDataRowType) {
		}
		
		/// <summary>
		/// The full-field constructors assign fields directly in the base and skip setter checks,
		/// so callers themselves must pass a non-null name and title of at most 50 characters.
		/// </summary>
		public CfgLogDataRowTypeEntity(Database database, int cfgLogDataRowTypeID, string name, string title, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, cfgLogDataRowTypeID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}

		public CfgLogDataRowTypeEntity(bool loadingFromDatabase, Database database, int cfgLogDataRowTypeID, string name, string title, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, cfgLogDataRowTypeID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}
		#endregion
	}
}
