/*
 * Maps rows of a link table that pairs a category with an execution into CategoryExecutionEntity
 * objects. Besides the single lookup by the row's own Guid key, it finds all links for one
 * CategoryID or for one ExecutionID through FindByField. This lets a caller walk the pairing from
 * either side. Each lookup has an overload on DefaultDBEnvironment.Database and one taking a
 * Database.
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
	/// Base DAC for the table Trt.CategoryExecution (entity CategoryExecutionEntity).
	/// </summary>
	public abstract class CategoryExecutionDACBase : BusinessObjectDAC<CategoryExecutionEntity>
	{
		public CategoryExecutionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CategoryExecutionEntity createObject(IPReader ipr)
		{
			// A link row carries only its own key and the two foreign Guids. There is no deletion
			// flag or created/changed data, so nothing in this mapping marks a link as removed.
			return new CategoryExecutionEntity(true, ipr.Database,
				ipr.GetGuid("CategoryExecutionID"),
				ipr.GetGuid("CategoryID"),
				ipr.GetGuid("ExecutionID"));
		}

		public virtual CategoryExecutionEntity FindByCategoryExecutionID(Guid categoryExecutionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, categoryExecutionID);
		}

		public virtual CategoryExecutionEntity FindByCategoryExecutionID(Database database, Guid categoryExecutionID)
		{
			return FindBySinglePrimaryKey(database, categoryExecutionID);
		}

		public virtual CategoryExecutionEntity FindByPrimaryKey(Guid categoryExecutionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, categoryExecutionID);
		}

		public virtual CategoryExecutionEntity FindByPrimaryKey(Database database, Guid categoryExecutionID)
		{
			return FindBySinglePrimaryKey(database, categoryExecutionID);
		}

		public virtual List<CategoryExecutionEntity> FindByCategoryID(Guid categoryID)
		{
			return FindByCategoryID(DefaultDBEnvironment.Database, categoryID);
		}

		public virtual List<CategoryExecutionEntity> FindByCategoryID(Database database, Guid categoryID)
		{
			// Returning a List lets one category pair with several executions. Nothing here keeps
			// the same CategoryID and ExecutionID pair out of more than one row.
			return FindByField(database, "CategoryID", categoryID);
		}

		public virtual List<CategoryExecutionEntity> FindByExecutionID(Guid executionID)
		{
			return FindByExecutionID(DefaultDBEnvironment.Database, executionID);
		}

		public virtual List<CategoryExecutionEntity> FindByExecutionID(Database database, Guid executionID)
		{
			// Mirror of the CategoryID lookup from the other side of the pairing: all link rows
			// that reference the given execution.
			return FindByField(database, "ExecutionID", executionID);
		}
	}
}
