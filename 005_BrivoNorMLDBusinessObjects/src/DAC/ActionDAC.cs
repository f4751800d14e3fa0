/*
 * Keeps one lazily created ActionDAC, which registers itself with DatabaseManager when it is
 * constructed. Static Insert, Update, Delete and FindAllStatic wrappers forward to that instance,
 * so data-binding designers can call them without holding an object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ActionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ActionDAC : Base.ActionDACBase
	{
		private static ActionDAC _instance = null;

		private ActionDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Builds the instance with initializeLater set to true. It does nothing once an instance
		/// exists, so it must run before the first Instance access for that flag to take effect.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ActionDAC(true);
			}
		}

		public static ActionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ActionDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ActionEntity _action)
		{
			Instance.insert(_action);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ActionEntity _action)
		{
			Instance.update(_action);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ActionEntity _action)
		{
			Instance.delete(_action);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ActionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
