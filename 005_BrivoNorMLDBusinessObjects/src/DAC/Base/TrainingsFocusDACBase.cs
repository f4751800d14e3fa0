/*
 * Builds TrainingsFocusEntity objects from Mld.TrainingsFocus rows and finds them only by their
 * Guid key. All four finders call FindBySinglePrimaryKey, on either DefaultDBEnvironment.Database
 * or a database the caller supplies. No finder here filters on TrainingTypeID or ObjectIsDeleted,
 * though both are read into the entity.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.TrainingsFocus (entity TrainingsFocusEntity).
	/// </summary>
	public abstract class TrainingsFocusDACBase : BusinessObjectDAC<TrainingsFocusEntity>
	{
		/// <summary>
		/// The flag is forwarded unchanged to BusinessObjectDAC.
		/// </summary>
		public TrainingsFocusDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TrainingsFocusEntity createObject(IPReader ipr)
		{
			// The five LoadFocus columns are adjacent non-nullable decimals, and FocusText and
			// FocusTitle are adjacent strings. Reordering within either group still compiles but
			// assigns values to the wrong properties. TrainingTypeID is the only nullable value,
			// so the entity must accept Guid? in the last slot.
			return new TrainingsFocusEntity(true, ipr.Database,
				ipr.GetGuid("TrainingsFocusID"),
				ipr.GetDecimal("LoadFocus100"),
				ipr.GetDecimal("LoadFocus120"),
				ipr.GetDecimal("LoadFocus140"),
				ipr.GetDecimal("LoadFocus160"),
				ipr.GetDecimal("LoadFocus180"),
				ipr.GetString("FocusText"),
				ipr.GetString("FocusTitle"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetNullableGuid("TrainingTypeID"));
		}

		public virtual TrainingsFocusEntity FindByTrainingsFocusID(Guid trainingsFocusID)
		{
			// Identical to FindByPrimaryKey(Guid). Neither calls the other, so an override on one
			// name leaves the other unchanged.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingsFocusID);
		}

		public virtual TrainingsFocusEntity FindByTrainingsFocusID(Database database, Guid trainingsFocusID)
		{
			return FindBySinglePrimaryKey(database, trainingsFocusID);
		}

		public virtual TrainingsFocusEntity FindByPrimaryKey(Guid trainingsFocusID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingsFocusID);
		}

		public virtual TrainingsFocusEntity FindByPrimaryKey(Database database, Guid trainingsFocusID)
		{
			return FindBySinglePrimaryKey(database, trainingsFocusID);
		}
	}
}
