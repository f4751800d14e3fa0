/*
 * Keeps a single MotorActivityDAC in a static field. The startup code creates it uninitialized, or
 * Instance creates it on first access. Static wrappers forward insert, update, delete and FindAll
 * to that object so data-bound controls can use them. The private constructor registers each
 * created object with DatabaseManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for MotorActivityEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class MotorActivityDAC : Base.MotorActivityDACBase
	{
		private static MotorActivityDAC _instance = null;

		private MotorActivityDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new MotorActivityDAC(true);
			}
		}

		public static MotorActivityDAC Instance
		{
			get
			{
				// If startup already ran, the existing uninitialized-then-initialized object is
				// returned here unchanged.
				if (_instance == null)
				{
					_instance = new MotorActivityDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(MotorActivityEntity _motorActivity)
		{
			Instance.insert(_motorActivity);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(MotorActivityEntity _motorActivity)
		{
			Instance.update(_motorActivity);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(MotorActivityEntity _motorActivity)
		{
			Instance.delete(_motorActivity);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<MotorActivityEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
