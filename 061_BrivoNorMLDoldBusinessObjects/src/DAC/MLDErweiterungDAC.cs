/*
 * Lazily created single instance of the MLDErweiterung data access class, with static Insert,
 * Update, Delete and FindAllStatic wrappers that forward to it so ComponentModel-based designers
 * can bind to them. Whichever of Instance or CreateInstanceWithoutInitialization runs first
 * creates the object and fixes the initializeLater flag passed to the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for MLDErweiterungEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class MLDErweiterungDAC : Base.MLDErweiterungDACBase
	{
		private static MLDErweiterungDAC _instance = null;

		private MLDErweiterungDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Creates the instance with initializeLater true; once Instance or this method has run,
		/// further calls do nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new MLDErweiterungDAC(true);
			}
		}

		public static MLDErweiterungDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new MLDErweiterungDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(MLDErweiterungEntity _mLDErweiterung)
		{
			Instance.insert(_mLDErweiterung);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(MLDErweiterungEntity _mLDErweiterung)
		{
			Instance.update(_mLDErweiterung);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(MLDErweiterungEntity _mLDErweiterung)
		{
			Instance.delete(_mLDErweiterung);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<MLDErweiterungEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
