/*
 * Holds a single lazily created GruppeDAC, which registers with DatabaseManager when it is built.
 * Static methods marked for ObjectDataSource-style binding forward inserts, updates, deletes and
 * FindAll to that instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for GruppeEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class GruppeDAC : Base.GruppeDACBase
	{
		private static GruppeDAC _instance = null;

		private GruppeDAC(bool initializeLater) : base(initializeLater)
		{
			// Registration runs once per constructed object, and the null checks below keep that
			// to one object per process run.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Must run before Instance is first read for the DAC to be built with initializeLater
		/// true; after that point it has no effect.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new GruppeDAC(true);
			}
		}

		public static GruppeDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GruppeDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GruppeEntity _gruppe)
		{
			Instance.insert(_gruppe);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GruppeEntity _gruppe)
		{
			Instance.update(_gruppe);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GruppeEntity _gruppe)
		{
			Instance.delete(_gruppe);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GruppeEntity> FindAllStatic()
		{
			// Goes through Instance like the other wrappers, so it also creates the DAC if nothing
			// created it before.
			return Instance.FindAll();
		}
	}
}
