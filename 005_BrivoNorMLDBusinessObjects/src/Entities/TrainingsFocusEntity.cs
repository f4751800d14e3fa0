/*
 * Entity for a training focus row. It holds the five decimal values loadFocus100 through
 * loadFocus180, a focus text and title, audit fields and an optional training type. The class is
 * not partial, so this file holds its whole own part: constructors that forward their arguments to
 * TrainingsFocusEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.TrainingsFocus. Own logic goes here; TrainingsFocusEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class TrainingsFocusEntity : TrainingsFocusEntityBase
	{
		public TrainingsFocusEntity() : base()
		{
		}

		public TrainingsFocusEntity(Database database) : base(database)
		{
		}

		public TrainingsFocusEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The five loadFocus values are non-nullable decimals given in ascending order of their
		/// suffix. trainingTypeID is the only argument of a nullable value type.
		/// </summary>
		public TrainingsFocusEntity(Database database, Guid trainingsFocusID, decimal loadFocus100, decimal loadFocus120, decimal loadFocus140, decimal loadFocus160, decimal loadFocus180, string focusText, string focusTitle, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid? trainingTypeID)
			: base(database, trainingsFocusID, loadFocus100, loadFocus120, loadFocus140, loadFocus160, loadFocus180, focusText, focusTitle, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, trainingTypeID)
		{
		}

		public TrainingsFocusEntity(bool loadingFromDatabase, Database database, Guid trainingsFocusID, decimal loadFocus100, decimal loadFocus120, decimal loadFocus140, decimal loadFocus160, decimal loadFocus180, string focusText, string focusTitle, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid? trainingTypeID)
			: base(loadingFromDatabase, database, trainingsFocusID, loadFocus100, loadFocus120, loadFocus140, loadFocus160, loadFocus180, focusText, focusTitle, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, trainingTypeID)
		{
		}

		/// <summary>
		/// Builds from an existing MldBaseEntity through the base constructor.
		/// </summary>
		public TrainingsFocusEntity(MldBaseEntity _trainingsFocus) : base(_trainingsFocus)
		{
		}
	}
}
