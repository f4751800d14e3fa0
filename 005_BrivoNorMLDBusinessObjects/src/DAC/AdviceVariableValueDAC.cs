/*
 * Gives AdviceVariableValueEntity rows one shared DAC, created on the first Instance access or
 * earlier without initialization. Static Insert, Update, Delete and FindAllStatic wrappers forward
 * to that instance for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for AdviceVariableValueEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class AdviceVariableValueDAC : Base.AdviceVariableValueDACBase
	{
		private static AdviceVariableValueDAC _instance = null;

		private AdviceVariableValueDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Either this method or the Instance getter builds the object, never both. Only the first
		/// call's initializeLater value reaches the base constructor, and either path registers the
		/// object with DatabaseManager.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new AdviceVariableValueDAC(true);
			}
		}

		public static AdviceVariableValueDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AdviceVariableValueDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AdviceVariableValueEntity _adviceVariableValue)
		{
			Instance.insert(_adviceVariableValue);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AdviceVariableValueEntity _adviceVariableValue)
		{
			Instance.update(_adviceVariableValue);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AdviceVariableValueEntity _adviceVariableValue)
		{
			Instance.delete(_adviceVariableValue);
		}

		/// <summary>
		/// Applies no filter. To get the rows of one variable or one jump configuration, use
		/// Instance.FindByAdviceVariableID or Instance.FindByJumpConfigurationID instead.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<AdviceVariableValueEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
