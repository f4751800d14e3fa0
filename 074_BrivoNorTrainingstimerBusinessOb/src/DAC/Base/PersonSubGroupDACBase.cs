/*
 * Reads rows of the person-subgroup table, each tying a PersonID to a SubGroupID, into
 * PersonSubGroupEntity objects. It looks them up by key, by person or by subgroup.
 * BusinessObjectDAC runs the queries and createObject maps each row. The overloads without a
 * Database argument pass DefaultDBEnvironment.Database.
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
	/// Base DAC for the table Trt.PersonSubGroup (entity PersonSubGroupEntity).
	/// </summary>
	public abstract class PersonSubGroupDACBase : BusinessObjectDAC<PersonSubGroupEntity>
	{
		public PersonSubGroupDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PersonSubGroupEntity createObject(IPReader ipr)
		{
			// PersonID and SubGroupID are read as required Guids. The menu columns (CfgMenuNodeID
			// through Picture) come before the audit columns, unlike GroupEntity, where they come
			// after. Only ParentCfgMenuNodeID and CfgMenuActionID may be null.
			return new PersonSubGroupEntity(true, ipr.Database,
				ipr.GetGuid("PersonSubGroupID"),
				ipr.GetGuid("PersonID"),
				ipr.GetGuid("SubGroupID"),
				ipr.GetGuid("CfgMenuNodeID"),
				ipr.GetNullableGuid("ParentCfgMenuNodeID"),
				ipr.GetNullableGuid("CfgMenuActionID"),
				ipr.GetInt("SequenceNumber"),
				ipr.GetBool("IsActive"),
				ipr.GetBool("IsExpanded"),
				ipr.GetString("Title"),
				ipr.GetBlob("Picture"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Interchangeable with FindByPrimaryKey; both call FindBySinglePrimaryKey.
		/// </summary>
		public virtual PersonSubGroupEntity FindByPersonSubGroupID(Guid personSubGroupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, personSubGroupID);
		}

		public virtual PersonSubGroupEntity FindByPersonSubGroupID(Database database, Guid personSubGroupID)
		{
			return FindBySinglePrimaryKey(database, personSubGroupID);
		}

		public virtual PersonSubGroupEntity FindByPrimaryKey(Guid personSubGroupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, personSubGroupID);
		}

		public virtual PersonSubGroupEntity FindByPrimaryKey(Database database, Guid personSubGroupID)
		{
			return FindBySinglePrimaryKey(database, personSubGroupID);
		}

		/// <summary>
		/// Takes a plain Guid because PersonID is never read as nullable here, unlike the Guid?
		/// person lookup in ExposureParameterDACBase.
		/// </summary>
		public virtual List<PersonSubGroupEntity> FindByPersonID(Guid personID)
		{
			return FindByPersonID(DefaultDBEnvironment.Database, personID);
		}

		public virtual List<PersonSubGroupEntity> FindByPersonID(Database database, Guid personID)
		{
			return FindByField(database, "PersonID", personID);
		}

		/// <summary>
		/// Mirrors FindByPersonID on the "SubGroupID" column. It returns every row that links a
		/// person to that subgroup.
		/// </summary>
		public virtual List<PersonSubGroupEntity> FindBySubGroupID(Guid subGroupID)
		{
			return FindBySubGroupID(DefaultDBEnvironment.Database, subGroupID);
		}

		public virtual List<PersonSubGroupEntity> FindBySubGroupID(Database database, Guid subGroupID)
		{
			return FindByField(database, "SubGroupID", subGroupID);
		}
	}
}
