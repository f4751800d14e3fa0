/*
 * Holds one lazily built ExecutionDAC with static data-binding wrappers, and adds
 * FindbyCategoryID. That method reaches executions through the CategoryExecution link entities
 * that CategoryExecutionDAC returns for a category.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ExecutionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ExecutionDAC : Base.ExecutionDACBase
	{
		private static ExecutionDAC _instance = null;

		private ExecutionDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ExecutionDAC(true);
			}
		}

		public static ExecutionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ExecutionDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ExecutionEntity _execution)
		{
			Instance.insert(_execution);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ExecutionEntity _execution)
		{
			Instance.update(_execution);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ExecutionEntity _execution)
		{
			Instance.delete(_execution);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ExecutionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// The executions assigned to the category (CategoryExecution).
		/// </summary>
		public List<ExecutionEntity> FindbyCategoryID(Guid categoryID)
		{
			List<ExecutionEntity> result = new List<ExecutionEntity>();
			// Each link's ExecutionObj supplies the execution. Links whose execution is null are
			// skipped, and Contains keeps an execution that is linked twice from being listed
			// twice.
			foreach (CategoryExecutionEntity categoryExecution in CategoryExecutionDAC.Instance.FindByCategoryID(categoryID))
			{
				ExecutionEntity execution = categoryExecution.ExecutionObj;
				if (execution != null && !result.Contains(execution)) result.Add(execution);
			}
			// Unlike CategoryDAC.FindByCalendarResource, this method has no fallback, so a
			// category without links gives an empty list. For example, links to E1, E1 and a
			// missing execution give [E1].
			return result;
		}
	}
}
