/*
 * Gives AdviceVariableEntity rows one shared DAC, created on the first Instance access or earlier
 * without initialization, and registered with DatabaseManager. It adds static CRUD wrappers for
 * data binding and a lookup by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for AdviceVariableEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class AdviceVariableDAC : Base.AdviceVariableDACBase
	{
		private static AdviceVariableDAC _instance = null;

		private AdviceVariableDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Only the first of this call and the Instance getter constructs the object. Whichever
		/// runs first decides the initializeLater flag passed to the base constructor.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new AdviceVariableDAC(true);
			}
		}

		public static AdviceVariableDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AdviceVariableDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AdviceVariableEntity _adviceVariable)
		{
			Instance.insert(_adviceVariable);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AdviceVariableEntity _adviceVariable)
		{
			Instance.update(_adviceVariable);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AdviceVariableEntity _adviceVariable)
		{
			Instance.delete(_adviceVariable);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<AdviceVariableEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// The advice variables with the name (e.g. "P4", the variable of the strike-out path advice).
		/// </summary>
		public List<AdviceVariableEntity> FindByName(string name)
		{
			// This is an instance method, not a static one, so call it as
			// AdviceVariableDAC.Instance.FindByName. It returns a list because Name is matched as
			// a plain field that nothing here makes unique, and it always queries
			// DefaultDBEnvironment.Database.
			return FindByField(DefaultDBEnvironment.Database, "Name", name);
		}
	}
}
