/*
 * Keeps one ComputationTypeDAC, built on first use and registered with DatabaseManager, and offers
 * its insert, update, delete and FindAll as static methods for data binding. It adds no lookups of
 * its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ComputationTypeEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ComputationTypeDAC : Base.ComputationTypeDACBase
	{
		private static ComputationTypeDAC _instance = null;

		private ComputationTypeDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Takes effect only if it runs before the first read of Instance. Otherwise the instance
		/// already exists and keeps initializeLater false.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ComputationTypeDAC(true);
			}
		}

		public static ComputationTypeDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ComputationTypeDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ComputationTypeEntity _computationType)
		{
			Instance.insert(_computationType);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ComputationTypeEntity _computationType)
		{
			Instance.update(_computationType);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ComputationTypeEntity _computationType)
		{
			Instance.delete(_computationType);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ComputationTypeEntity> FindAllStatic()
		{
			// Forwards to the instance's FindAll, giving data-binding tools a static form they can
			// call.
			return Instance.FindAll();
		}
	}
}
