/*
 * Singleton DAC for AusfuehrungStabilogrammEntity. Either Instance or
 * CreateInstanceWithoutInitialization creates it on first use, and the constructor registers it
 * with DatabaseManager. The static Insert, Update, Delete and FindAllStatic methods forward to
 * that instance for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for AusfuehrungStabilogrammEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class AusfuehrungStabilogrammDAC : Base.AusfuehrungStabilogrammDACBase
	{
		/// <summary>
		/// Holds the one instance; it is null until one of the two creation paths runs.
		/// </summary>
		private static AusfuehrungStabilogrammDAC _instance = null;

		private AusfuehrungStabilogrammDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Creates the instance with initialization deferred, but only if none exists yet. Call it
		/// before anything reads Instance, or the already initialized instance is kept.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new AusfuehrungStabilogrammDAC(true);
			}
		}

		/// <summary>
		/// The lazy getter; if no deferred instance was made first, it builds one with
		/// initializeLater false.
		/// </summary>
		public static AusfuehrungStabilogrammDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AusfuehrungStabilogrammDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
		/// Insert, Update and Delete forward to the protected insert, update and delete methods of
		/// the singleton.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AusfuehrungStabilogrammEntity _ausfuehrungStabilogramm)
		{
			Instance.insert(_ausfuehrungStabilogramm);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AusfuehrungStabilogrammEntity _ausfuehrungStabilogramm)
		{
			Instance.update(_ausfuehrungStabilogramm);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AusfuehrungStabilogrammEntity _ausfuehrungStabilogramm)
		{
			Instance.delete(_ausfuehrungStabilogramm);
		}

		/// <summary>
		/// Named FindAllStatic because the instance method FindAll already exists; it returns what
		/// Instance.FindAll returns.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<AusfuehrungStabilogrammEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
