using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Execution (entity ExecutionEntity).
	/// </summary>
	public abstract class ExecutionDACBase : BusinessObjectDAC<ExecutionEntity>
	{
		public ExecutionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ExecutionEntity createObject(IPReader ipr)
		{
			return new ExecutionEntity(true, ipr.Database,
				ipr.GetGuid("ExecutionID"),
				ipr.GetString("Name"),
				ipr.GetString("Description"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual ExecutionEntity FindByExecutionID(Guid executionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, executionID);
		}

		public virtual ExecutionEntity FindByExecutionID(Database database, Guid executionID)
		{
			return FindBySinglePrimaryKey(database, executionID);
		}

		public virtual ExecutionEntity FindByPrimaryKey(Guid executionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, executionID);
		}

		public virtual ExecutionEntity FindByPrimaryKey(Database database, Guid executionID)
		{
			return FindBySinglePrimaryKey(database, executionID);
		}
	}
}
