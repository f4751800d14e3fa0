/*
 * Maps competition rows to CompetitionEntity objects and finds them by their Guid key or by an
 * optional CategoryID. The key lookups return one entity through FindBySinglePrimaryKey, and the
 * category lookup returns a List through FindByField. Each lookup has a default-database overload
 * and an explicit-Database overload.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Competition (entity CompetitionEntity).
	/// </summary>
	public abstract class CompetitionDACBase : BusinessObjectDAC<CompetitionEntity>
	{
		public CompetitionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CompetitionEntity createObject(IPReader ipr)
		{
			// CategoryID is read with GetNullableGuid, so a competition need not belong to a
			// category. The row has no deletion flag or created/changed columns.
			return new CompetitionEntity(true, ipr.Database,
				ipr.GetGuid("CompetitionID"),
				ipr.GetNullableGuid("CategoryID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual CompetitionEntity FindByCompetitionID(Guid competitionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, competitionID);
		}

		public virtual CompetitionEntity FindByCompetitionID(Database database, Guid competitionID)
		{
			return FindBySinglePrimaryKey(database, competitionID);
		}

		public virtual CompetitionEntity FindByPrimaryKey(Guid competitionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, competitionID);
		}

		public virtual CompetitionEntity FindByPrimaryKey(Database database, Guid competitionID)
		{
			return FindBySinglePrimaryKey(database, competitionID);
		}

		public virtual List<CompetitionEntity> FindByCategoryID(Guid? categoryID)
		{
			return FindByCategoryID(DefaultDBEnvironment.Database, categoryID);
		}

		public virtual List<CompetitionEntity> FindByCategoryID(Database database, Guid? categoryID)
		{
			// The Guid? is forwarded unchanged, so passing null hands FindByField a null filter
			// value rather than skipping the filter in this method.
			return FindByField(database, "CategoryID", categoryID);
		}
	}
}
