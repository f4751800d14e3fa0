/*
 * Keeps one lazily created LeistungsfaehigkeitDAC, registered with DatabaseManager when it is
 * constructed. Its static Insert, Update, Delete and FindAllStatic methods each delegate to that
 * instance and carry the ComponentModel attributes used for designer data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for LeistungsfaehigkeitEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class LeistungsfaehigkeitDAC : Base.LeistungsfaehigkeitDACBase
	{
		/// <summary>
		/// Stays null until the first call to CreateInstanceWithoutInitialization or Instance.
		/// </summary>
		private static LeistungsfaehigkeitDAC _instance = null;

		private LeistungsfaehigkeitDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Used by InitializeDAC.DoInitialisation so that the instance exists with initializeLater
		/// true before Instance is read. Once the instance exists, this call does nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new LeistungsfaehigkeitDAC(true);
			}
		}

		public static LeistungsfaehigkeitDAC Instance
		{
			get
			{
				// Reached only when nothing created the DAC before, and then it is built with
				// initializeLater false.
				if (_instance == null)
				{
					_instance = new LeistungsfaehigkeitDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(LeistungsfaehigkeitEntity _leistungsfaehigkeit)
		{
			// The lowercase insert, update and delete are inherited from the base DAC, and these
			// static wrappers just pick the shared instance.
			Instance.insert(_leistungsfaehigkeit);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(LeistungsfaehigkeitEntity _leistungsfaehigkeit)
		{
			Instance.update(_leistungsfaehigkeit);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(LeistungsfaehigkeitEntity _leistungsfaehigkeit)
		{
			Instance.delete(_leistungsfaehigkeit);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<LeistungsfaehigkeitEntity> FindAllStatic()
		{
			// Returns whatever the inherited FindAll produces for the default setup of this
			// instance.
			return Instance.FindAll();
		}
	}
}
