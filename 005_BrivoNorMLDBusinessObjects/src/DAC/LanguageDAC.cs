/*
 * Exposes one shared LanguageDAC and static create, update, delete and select methods for
 * LanguageEntity, marked with DataObject attributes for data-bound components. Each static method
 * forwards to the shared instance, which is created when first used.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

// BrivoNor
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	[DataObject(true)]
	public class LanguageDAC : LanguageDACBase
	{
		/// <summary>
		/// Holds the single instance, which is created lazily by Instance or
		/// CreateInstanceWithoutInitialization.
		/// </summary>
		private static LanguageDAC _instance;

		private LanguageDAC(bool initializeLater) : base(initializeLater)
		{
			// Each construction registers this object with DatabaseManager as the DAC for
			// LanguageEntity.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<LanguageEntity>(this);
		}

		/// <summary>
		/// Creates an LanguageDAC instance without initialization.
		/// <strong>Make sure you know what you do if you use this method!</strong>
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Has no effect if an instance already exists; once this runs, Instance returns the
			// uninitialized object.
			if (_instance == null)
			{
				_instance = new LanguageDAC(true);
			}
		}

		public static LanguageDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					// false is passed, so the base class initializes right away.
					_instance = new LanguageDAC(false);
				}
				return _instance;
			}
		}

		// CUD methods
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(LanguageEntity _language)
		{
			// The static forwarders all act on Instance, which creates it if needed.
			Instance.insert(_language);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(LanguageEntity _language)
		{
			Instance.update(_language);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(LanguageEntity _language)
		{
			Instance.delete(_language);
		}

		//	 Static forwarding methods
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<LanguageEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
