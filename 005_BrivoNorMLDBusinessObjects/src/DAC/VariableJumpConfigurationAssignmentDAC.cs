/*
 * Exposes one shared data-access object for variable jump configuration assignments, plus static
 * Insert, Update, Delete and FindAllStatic wrappers that data-bound controls can call through the
 * DataObject attributes. Every wrapper goes through Instance, so the first call builds and
 * registers the object. The queries and writes themselves come from the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for VariableJumpConfigurationAssignmentEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class VariableJumpConfigurationAssignmentDAC : Base.VariableJumpConfigurationAssignmentDACBase
	{
		/// <summary>
		/// Holds the single object. Whichever of Instance or CreateInstanceWithoutInitialization
		/// runs first decides whether the base gets initializeLater true or false. Every later call
		/// reuses that same object.
		/// </summary>
		private static VariableJumpConfigurationAssignmentDAC _instance = null;

		private VariableJumpConfigurationAssignmentDAC(bool initializeLater) : base(initializeLater)
		{
			// Registers each object that is built with DatabaseManager. The null checks in the
			// static members keep this to a single object and a single registration.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new VariableJumpConfigurationAssignmentDAC(true);
			}
		}

		public static VariableJumpConfigurationAssignmentDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new VariableJumpConfigurationAssignmentDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(VariableJumpConfigurationAssignmentEntity _variableJumpConfigurationAssignment)
		{
			Instance.insert(_variableJumpConfigurationAssignment);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(VariableJumpConfigurationAssignmentEntity _variableJumpConfigurationAssignment)
		{
			Instance.update(_variableJumpConfigurationAssignment);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(VariableJumpConfigurationAssignmentEntity _variableJumpConfigurationAssignment)
		{
			Instance.delete(_variableJumpConfigurationAssignment);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<VariableJumpConfigurationAssignmentEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
