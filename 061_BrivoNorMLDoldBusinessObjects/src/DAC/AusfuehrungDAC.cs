/*
 * Lazy singleton DAC for AusfuehrungEntity. The constructor registers each new instance with
 * DatabaseManager, and the static data-binding methods all go through Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for AusfuehrungEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class AusfuehrungDAC : Base.AusfuehrungDACBase
	{
		private static AusfuehrungDAC _instance = null;

		/// <summary>
		/// Private, so instances come only from Instance or CreateInstanceWithoutInitialization,
		/// and each path registers the instance with DatabaseManager.
		/// </summary>
		private AusfuehrungDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Creates the instance with initializeLater set to true. This has effect only if Instance
		/// has not been read yet; later calls leave the existing instance untouched.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new AusfuehrungDAC(true);
			}
		}

		public static AusfuehrungDAC Instance
		{
			get
			{
				// On the first read, without a prior deferred creation, the instance is built with
				// initializeLater set to false.
				if (_instance == null)
				{
					_instance = new AusfuehrungDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AusfuehrungEntity _ausfuehrung)
		{
			// Every static wrapper goes through the lazy getter, so calling one can be the step
			// that creates the singleton.
			Instance.insert(_ausfuehrung);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AusfuehrungEntity _ausfuehrung)
		{
			Instance.update(_ausfuehrung);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AusfuehrungEntity _ausfuehrung)
		{
			Instance.delete(_ausfuehrung);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<AusfuehrungEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
