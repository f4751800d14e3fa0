/*
 * Links one category to one execution by their IDs. CategoryEntity.ExecutionList walks these links
 * through CategoryExecutionLstObj and keeps each non-null ExecutionObj. Every constructor passes
 * its arguments unchanged to CategoryExecutionEntityBase, which holds all state.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.CategoryExecution. Own logic goes here; CategoryExecutionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class CategoryExecutionEntity : CategoryExecutionEntityBase
	{
		public CategoryExecutionEntity() : base()
		{
		}

		public CategoryExecutionEntity(Database database) : base(database)
		{
		}

		public CategoryExecutionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The row's own key comes first, then categoryID, then executionID. All three are Guids,
		/// so swapped arguments still compile but link the wrong rows.
		/// </summary>
		public CategoryExecutionEntity(Database database, Guid categoryExecutionID, Guid categoryID, Guid executionID)
			: base(database, categoryExecutionID, categoryID, executionID)
		{
		}

		public CategoryExecutionEntity(bool loadingFromDatabase, Database database, Guid categoryExecutionID, Guid categoryID, Guid executionID)
			: base(loadingFromDatabase, database, categoryExecutionID, categoryID, executionID)
		{
		}

		/// <summary>
		/// Builds from an existing TrtBaseEntity; the base constructor decides which values are
		/// taken over.
		/// </summary>
		public CategoryExecutionEntity(TrtBaseEntity _categoryExecution) : base(_categoryExecution)
		{
		}
	}
}
