/*
 * Provides the singleton data-access object for report logo entities, created lazily, registered
 * with the shared DatabaseManager and wrapped by static methods for designer data binding. It also
 * implements IImportDAC. Importing a logo into a given database session reuses an existing logo,
 * looked up first by primary key and then by logo name. Only when neither exists does it insert a
 * copy that keeps the source's ID. The untyped interface overload casts and delegates to the typed
 * one, whose out flag reports whether a row was inserted.
 */
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Info;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using System.Data.SqlServerCe;
using BrivoNor.Datenbank;

// Headers End

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	[System.ComponentModel.DataObjectAttribute(true)] // So that the ObjectDataSourceDesigner recognizes this class as a data object
	public class MldReportLogoDAC : MldReportLogoDACBase, IImportDAC
	{
		#region Constructor

		/// <summary>
		/// Construction registers the object with DatabaseManager for MldReportLogoEntity, so
		/// whichever static entry point first creates it also triggers the registration.
		/// </summary>
		private MldReportLogoDAC(bool initializeLater)
			: base(initializeLater)
		{
			BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<MldReportLogoEntity>(this);
		}

		#endregion Constructor
		
		#region Instance
		
		private static MldReportLogoDAC _instance = null;

		/// <summary>
		/// Only the first of this call or a read of Instance creates the object and fixes the
		/// initialization flag.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new MldReportLogoDAC(true);
			}
		}
		
		public static MldReportLogoDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new MldReportLogoDAC(false);
				}
				return _instance;
			}
		}
		
		
		#endregion Instance

		#region Insert, Update, Delete, FindAll (fürs Databinding)

		/// <summary>
		/// Static forwards to the singleton for ObjectDataSource binding; the first call may create
		/// it.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
		public static void Insert(MldReportLogoEntity _mldReportLogo)
		{
			MldReportLogoDAC.Instance.insert(_mldReportLogo);
					}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
		public static void Update(MldReportLogoEntity _mldReportLogo)
		{
			MldReportLogoDAC.Instance.update(_mldReportLogo);
			
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
		public static void Delete(MldReportLogoEntity _mldReportLogo)
		{
			MldReportLogoDAC.Instance.delete(_mldReportLogo);
			
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
		public static List<MldReportLogoEntity> FindAllStatic()
		{
			return MldReportLogoDAC.Instance.FindAll();
		}

		#endregion Insert, Update, Delete, FindAll (fürs Databinding)

		#region Import

		/// <summary>
		/// Convenience overload that discards the imported flag.
		/// </summary>
		public MldReportLogoEntity Import(
			Database dbSession,
			MldReportLogoEntity mldReportLogoEntity
		)
		{
			Boolean wasImported;
			return Import(dbSession, mldReportLogoEntity, out wasImported);
		}

		public MldReportLogoEntity Import(
			Database dbSession,
			MldReportLogoEntity mldReportLogoEntity,
			out Boolean wasImported
		)
		{
			// Stays false on both early returns, so callers can tell a reused logo from a newly
			// inserted one.
			wasImported = false;

			MldReportLogoEntity logoInDatabaseByPrimaryKey = FindByMldReportLogoID(dbSession, mldReportLogoEntity.MldReportLogoID);
			if (logoInDatabaseByPrimaryKey != null)
			{
				// already in database! --> do nothing...
				return logoInDatabaseByPrimaryKey;
			}

			// Check whether a logo with this name exists already in DB:
			MldReportLogoEntity logoInDatabase = FindByLogoName(dbSession, mldReportLogoEntity.LogoName).FirstOrDefault();
			// A name match is reused even though its ID may differ from the incoming one, so the
			// returned entity's ID need not equal the source's; FirstOrDefault picks one when
			// several logos share the name.
			if (logoInDatabase != null)
			{
				// there already is a logo with this name in the DB
				// --> do nothing...
				return logoInDatabase;
			}

			// This doesn't exist --> create and insert now!
			MldReportLogoEntity newLogo = new MldReportLogoEntity(dbSession);
			newLogo.CopyFrom(mldReportLogoEntity);
			// Marks the copy for insertion; the ID is then set explicitly to the source's value so
			// the imported logo keeps its key.
			newLogo.SetNew();
			newLogo.MldReportLogoID = mldReportLogoEntity.MldReportLogoID;

			// Saved through the passed session, the same one the lookups used.
			newLogo.Save(dbSession);
			wasImported = true;
			return newLogo;
		}

		/// <summary>
		/// This method is needed for the IImportDAC interface!
		/// </summary>
		public Businessobjects.AbstractBusinessObject Import(Database dbSession, Businessobjects.AbstractBusinessObject businessObj, out Boolean wasImported)
		{
			// A direct cast, so a business object of any other type throws InvalidCastException
			// here.
			return Import(dbSession, (MldReportLogoEntity)businessObj, out wasImported);
		}

		#endregion Import

		#region Sonstiges


		#endregion Sonstiges


	}
}

// Footer
