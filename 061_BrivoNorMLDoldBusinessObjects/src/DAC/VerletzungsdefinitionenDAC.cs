/*
 * Singleton access class for Verletzungsdefinitionen entities with static forwarding methods for
 * designer data binding. Insert, Update and Delete hand the entity to the instance's base
 * operations, and FindAllStatic returns the base FindAll list. The singleton is created on first
 * use by either factory, and the private constructor registers it with DatabaseManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for VerletzungsdefinitionenEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class VerletzungsdefinitionenDAC : Base.VerletzungsdefinitionenDACBase
	{
		/// <summary>
		/// Null until one of the two factories assigns it.
		/// </summary>
		private static VerletzungsdefinitionenDAC _instance = null;

		private VerletzungsdefinitionenDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new VerletzungsdefinitionenDAC(true);
			}
		}

		/// <summary>
		/// If CreateInstanceWithoutInitialization already ran, this returns that deferred instance
		/// instead of building one with initializeLater false.
		/// </summary>
		public static VerletzungsdefinitionenDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new VerletzungsdefinitionenDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(VerletzungsdefinitionenEntity _verletzungsdefinitionen)
		{
			Instance.insert(_verletzungsdefinitionen);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(VerletzungsdefinitionenEntity _verletzungsdefinitionen)
		{
			Instance.update(_verletzungsdefinitionen);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(VerletzungsdefinitionenEntity _verletzungsdefinitionen)
		{
			Instance.delete(_verletzungsdefinitionen);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<VerletzungsdefinitionenEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
