/*
 * Reads rows of the exposure-parameter table into ExposureParameterEntity objects and looks them
 * up by key or by person. The inherited BusinessObjectDAC base runs the queries and hands each row
 * to createObject, which reads the columns by name. Every lookup comes as a pair of overloads: the
 * one without a Database argument passes DefaultDBEnvironment.Database to the other.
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
	/// Base DAC for the table Trt.ExposureParameter (entity ExposureParameterEntity).
	/// </summary>
	public abstract class ExposureParameterDACBase : BusinessObjectDAC<ExposureParameterEntity>
	{
		public ExposureParameterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ExposureParameterEntity createObject(IPReader ipr)
		{
			// PersonID, StartDate and EndDate are read with the nullable getters, so a row may
			// lack a person or either date. The five audit columns at the end are read as plain
			// values.
			return new ExposureParameterEntity(true, ipr.Database,
				ipr.GetGuid("ExposureParameterID"),
				ipr.GetNullableGuid("PersonID"),
				ipr.GetNullableDateTime("StartDate"),
				ipr.GetNullableDateTime("EndDate"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Gives the same result as FindByPrimaryKey, since both call FindBySinglePrimaryKey with
		/// the same key.
		/// </summary>
		public virtual ExposureParameterEntity FindByExposureParameterID(Guid exposureParameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exposureParameterID);
		}

		public virtual ExposureParameterEntity FindByExposureParameterID(Database database, Guid exposureParameterID)
		{
			return FindBySinglePrimaryKey(database, exposureParameterID);
		}

		public virtual ExposureParameterEntity FindByPrimaryKey(Guid exposureParameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exposureParameterID);
		}

		public virtual ExposureParameterEntity FindByPrimaryKey(Database database, Guid exposureParameterID)
		{
			return FindBySinglePrimaryKey(database, exposureParameterID);
		}

		/// <summary>
		/// The argument is a Guid? to match the nullable PersonID column. It goes to FindByField
		/// unchanged, under the column name "PersonID".
		/// </summary>
		public virtual List<ExposureParameterEntity> FindByPersonID(Guid? personID)
		{
			return FindByPersonID(DefaultDBEnvironment.Database, personID);
		}

		public virtual List<ExposureParameterEntity> FindByPersonID(Database database, Guid? personID)
		{
			return FindByField(database, "PersonID", personID);
		}
	}
}
