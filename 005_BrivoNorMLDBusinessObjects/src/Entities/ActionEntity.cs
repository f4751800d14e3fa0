/*
 * Concrete entity for an action row. Each constructor here forwards unchanged to ActionEntityBase;
 * load levels, bench test data, localized names and the advice list live in the other parts of
 * this partial class. Serializable lets whole instances, including the base fields, be serialized.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Action. Own logic goes here; ActionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class ActionEntity : ActionEntityBase
	{
		/// <summary>
		/// Builds an object with no database attached; any state it gets comes from the base
		/// constructors.
		/// </summary>
		public ActionEntity() : base()
		{
		}

		public ActionEntity(Database database) : base(database)
		{
		}

		public ActionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Sets every column in one call, in the table's column order, writing the base fields
		/// without going through the property setters.
		/// </summary>
		public ActionEntity(Database database, Guid actionID, short? jumpTypeID, short? executionTypeID, Guid? defaultForControlParameterID, Guid? defaultForPower1ParameterID, Guid? defaultForPower2ParameterID, Guid? diagnosticTypeID, string name, string name_en, string name_fr, string name_it, string formula, byte[] picture, int? indicatorPanelMinVal, int? indicatorPanelMaxVal, string indicatorPanelUnit, int? numOfActionsToDo, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, actionID, jumpTypeID, executionTypeID, defaultForControlParameterID, defaultForPower1ParameterID, defaultForPower2ParameterID, diagnosticTypeID, name, name_en, name_fr, name_it, formula, picture, indicatorPanelMinVal, indicatorPanelMaxVal, indicatorPanelUnit, numOfActionsToDo, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same as the constructor above, but also hands the loadingFromDatabase flag to the base.
		/// </summary>
		public ActionEntity(bool loadingFromDatabase, Database database, Guid actionID, short? jumpTypeID, short? executionTypeID, Guid? defaultForControlParameterID, Guid? defaultForPower1ParameterID, Guid? defaultForPower2ParameterID, Guid? diagnosticTypeID, string name, string name_en, string name_fr, string name_it, string formula, byte[] picture, int? indicatorPanelMinVal, int? indicatorPanelMaxVal, string indicatorPanelUnit, int? numOfActionsToDo, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, actionID, jumpTypeID, executionTypeID, defaultForControlParameterID, defaultForPower1ParameterID, defaultForPower2ParameterID, diagnosticTypeID, name, name_en, name_fr, name_it, formula, picture, indicatorPanelMinVal, indicatorPanelMaxVal, indicatorPanelUnit, numOfActionsToDo, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds from another entity through the base copy constructor, which keeps this new
		/// object's own state rather than the source's.
		/// </summary>
		public ActionEntity(MldBaseEntity _action) : base(_action)
		{
		}
	}
}
