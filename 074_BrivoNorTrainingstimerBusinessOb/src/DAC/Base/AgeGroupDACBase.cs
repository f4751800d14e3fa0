/*
 * Abstract base for the AgeGroup data access object. createObject turns one reader row into an
 * AgeGroupEntity, and the finders look up a row by its Guid key. Each finder has one form using
 * DefaultDBEnvironment.Database and one taking the database explicitly. FindByAgeGroupID and
 * FindByPrimaryKey perform the same lookup.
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
	/// Base DAC for the table Trt.AgeGroup (entity AgeGroupEntity).
	/// </summary>
	public abstract class AgeGroupDACBase : BusinessObjectDAC<AgeGroupEntity>
	{
		public AgeGroupDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AgeGroupEntity createObject(IPReader ipr)
		{
			// AgeTo is read as a nullable int, so that column may be null, while SequenceNumber is
			// read as a byte.
			return new AgeGroupEntity(true, ipr.Database,
				ipr.GetGuid("AgeGroupID"),
				ipr.GetString("Name"),
				ipr.GetInt("AgeFrom"),
				ipr.GetNullableInt("AgeTo"),
				ipr.GetBlob("Picture"),
				ipr.GetByte("SequenceNumber"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Virtual, so a derived DAC can replace the lookup.
		/// </summary>
		public virtual AgeGroupEntity FindByAgeGroupID(Guid ageGroupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, ageGroupID);
		}

		public virtual AgeGroupEntity FindByAgeGroupID(Database database, Guid ageGroupID)
		{
			return FindBySinglePrimaryKey(database, ageGroupID);
		}

		public virtual AgeGroupEntity FindByPrimaryKey(Guid ageGroupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, ageGroupID);
		}

		public virtual AgeGroupEntity FindByPrimaryKey(Database database, Guid ageGroupID)
		{
			return FindBySinglePrimaryKey(database, ageGroupID);
		}
	}
}
