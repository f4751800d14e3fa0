/*
 * Singleton data access for licence rows: the private constructor registers each instance with
 * DatabaseManager, and createObject turns each reader row into a LicenceEntity. The instance is
 * created in one of two ways. CreateInstanceWithoutInitialization creates it uninitialised, and
 * InitializeDAC.DoInitialisation then calls Instance.InitializeDAC. Otherwise the first read of
 * Instance creates it with initializeLater false.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects
{
	/// <summary>
	/// DAC for the table Trt.Licence (entity LicenceEntity).
	/// </summary>
	[DataObject(true)]
	public class LicenceDAC : BusinessObjectDAC<LicenceEntity>
	{
		private static LicenceDAC _instance = null;

		private LicenceDAC(bool initializeLater)
			: base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			// Does nothing once an instance exists, so an instance already created through
			// Instance is kept as it is.
			if (_instance == null)
				_instance = new LicenceDAC(true);
		}

		public static LicenceDAC Instance
		{
			get
			{
				if (_instance == null)
					_instance = new LicenceDAC(false);
				return _instance;
			}
		}

		protected override LicenceEntity createObject(IPReader ipr)
		{
			return new LicenceEntity(true, ipr.Database,
				ipr.GetGuid("LicenceID"),
				ipr.GetString("RegistrationNumber"),
				ipr.GetString("RegistrationNumberExtended"),
				ipr.GetString("ActivationNumber"),
				ipr.GetInt("LicenceType"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual List<LicenceEntity> FindByRegistrationNumber(string registrationNumber)
		{
			// Both finders match one column on the default environment's database only and return
			// every matching row as a list.
			return FindByField(DefaultDBEnvironment.Database, "RegistrationNumber", registrationNumber);
		}

		public virtual List<LicenceEntity> FindByLicenceType(int licenceType)
		{
			return FindByField(DefaultDBEnvironment.Database, "LicenceType", licenceType);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<LicenceEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
