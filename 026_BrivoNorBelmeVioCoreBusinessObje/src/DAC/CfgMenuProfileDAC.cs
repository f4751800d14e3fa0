using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
	/// <summary>
	/// Für den Business-Layer stellt dieses Klasse die Endklasse für Select-, Insert-, Update- und Delete-Operationen auf CfgMenuProfiles dar.
	/// </summary>
	[DataObject(true)]
	public class CfgMenuProfileDAC : CfgMenuProfileDACBase {
		private static CfgMenuProfileDAC _instance;
		private CfgMenuProfileDAC(Boolean initializeLater)
			:	base(initializeLater)	{
			// Each construction registers itself with DatabaseManager, so the singleton guards
			// below keep this to one registration.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgMenuProfileEntity>(this);
		}

		///<summary>
		///Löst die Initialisierung des DataAccessComponents nicht aus.
		///<para><c>
		///Ausnahme: der erste InstanceHolder wird ohne Initialisierung erstellt.
		///</c></para>
		///</summary>
		///<remarks>
		///Verwenden zum Auflösen einer Kreuzreferenzierung zwischen einer Parent-Klasse und abhängiger Klasse.
		///</remarks>
		public static void CreateInstanceWithoutInitialization() {
			// Does nothing if Instance was already read. In that case the component is already
			// initialized.
			if (_instance == null) {
				_instance = new CfgMenuProfileDAC(true);
			}
		}

        /// <summary>
        /// Liefert Zugriff auf die CfgMenuProfileDAC-Instanz.
        /// </summary>
		public static CfgMenuProfileDAC Instance {
			get {
				// Lazily creates the initialized instance on first access.
				if (_instance == null) {
					_instance = new CfgMenuProfileDAC(false);
				}
				return _instance;
			}
		}


        #region Insert Object
        /// <summary>
        /// Saves a new CfgMenuProfileEntity.
        /// The new BO will be inserted into the database.
        /// </summary>
        /// <param name="_cfgMenuProfile">To be created CfgMenuProfileEntity. </param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgMenuProfileEntity _cfgMenuProfile)
		{
			// The static wrappers all route through Instance and so may create it on first use.
			Instance.insert(_cfgMenuProfile);
		}
        #endregion

        #region
        /// <summary>
        /// Updates a CfgMenuProfileEntity.
        ///
        /// Parametrizes the database dependend IUpdateProcedure and saves
        /// CfgMenuProfileEntity with primary key _cfgMenuProfile.CfgMenuProfileID to
        /// the database.
        /// </summary>
        /// <param name="_cfgMenuProfile">CfgMenuProfileEntity to be saved</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CfgMenuProfileEntity _cfgMenuProfile)
		{
			Instance.update(_cfgMenuProfile);
		}
        #endregion

        #region
        /// <summary>
        /// Removes a CfgMenuProfileEntity.
        ///
        /// Parametrizes the database dependent IDeleteProcedure and deletes
        /// the the CfgMenuProfileEntity with primary key _cfgMenuProfile.CfgMenuProfileID
        /// from the database.
        /// </summary>
        /// <param name="_cfgMenuProfile">CfgMenuProfileEntity to be removed.</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgMenuProfileEntity _cfgMenuProfile)
		{
			Instance.delete(_cfgMenuProfile);
		}
        #endregion

        #region
        /// <summary>
        /// Selects all CfgMenuProfiles.
        /// A List or generic IList is returned.
        /// </summary>
        /// <returns>Generic IList<CfgMenuProfileEntity> </returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CfgMenuProfileEntity> FindAllStatic()
		{
			// Returns all rows through the instance method FindAll.
			return Instance.FindAll();
		}
        #endregion

	}
}
