/*
 * AktionDAC is a lazily created singleton that registers itself with DatabaseManager when it is
 * built. The static Insert, Update, Delete and FindAllStatic methods all forward to Instance and
 * are marked for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for AktionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class AktionDAC : Base.AktionDACBase
	{
		/// <summary>
		/// Stays null until the first call to Instance or CreateInstanceWithoutInitialization.
		/// </summary>
		private static AktionDAC _instance = null;

		private AktionDAC(bool initializeLater) : base(initializeLater)
		{
			// Registration happens in every construction path, whether initialization is deferred
			// or not.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Must run before the first use of Instance to take effect; once an instance exists, this
		/// call does nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new AktionDAC(true);
			}
		}

		public static AktionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					// Reached only when no instance exists yet; this path builds it with
					// initialization not deferred.
					_instance = new AktionDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AktionEntity _aktion)
		{
			Instance.insert(_aktion);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AktionEntity _aktion)
		{
			Instance.update(_aktion);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AktionEntity _aktion)
		{
			Instance.delete(_aktion);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<AktionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
