using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// Data-Access-Object (DAC) für die Entitaetsobjekt-Klasse BOC_CfgGroupRight in Tabelle Core.CfgGroupRight
	/// </summary>
	[DataObject(true)]
	public class CfgGroupRightDAC : CfgGroupRightDACBase
	{
		#region private Konstruktoren und Singleton-Instanz *******************************************


		/// <summary>
		/// Singleton-Instanz einmalig erzeugen.
		/// </summary>
		private static CfgGroupRightDAC _instance = null;


		/// <summary>
		/// Konstruktor, der die Instanz beim DatabaseManager registriert.
		/// </summary>
		/// <param name="initializeLater">Definiert ob Komponente sofort oder später im Konstruktor initialisiert wird.</param>
		private CfgGroupRightDAC(Boolean initializeLater)
			: base(initializeLater)
		{
			// Registering in the constructor lets DatabaseManager.GetDAC find this DAC;
			// CfgGroupRightEntityInfo.CLASSNAME depends on that, so the singleton must exist
			// before CLASSNAME is read.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgGroupRightEntity>(this);
		}


		#endregion private Konstruktoren und Singleton-Instanz ***************************************



		#region public Properties und Methoden ********************************************************


		/// <summary>
		/// Nur einmalig vor einer Initialisierung aufrufen, damit die Klasse richtig initialisiert wird.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Creates the instance only if none exists. If Instance was read first, the already
			// initialized instance is kept and this call does nothing.
			if (_instance == null)
			{
				// true defers initialization, which lets the singleton be created before the
				// search methods are used.
				_instance = new CfgGroupRightDAC(true);
			}
		}


		/// <summary>
		/// Singleton-Property zum holen der Instanz 
		/// </summary>
		public static CfgGroupRightDAC Instance
		{
			get
			{
				// The check and the assignment are not locked, so two threads arriving at the same
				// time could each build and register an instance.
				if (_instance == null)
				{
					// false initializes right away, unlike CreateInstanceWithoutInitialization.
					_instance = new CfgGroupRightDAC(false);
				}
				return _instance;
			}
		}

		#endregion public Properties und Methoden ***************************************************************



		 #region generated methods for direct methods from DataSource **********************************

		/// <summary>
		/// The DataObjectMethod attributes let data-source controls bind these static methods; they
		/// all go through the singleton.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgGroupRightEntity _cfgGroupRight)
		{
			Instance.insert(_cfgGroupRight);
		}


		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CfgGroupRightEntity _cfgGroupRight)
		{
			Instance.update(_cfgGroupRight);
		}


		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgGroupRightEntity _cfgGroupRight)
		{
			Instance.delete(_cfgGroupRight);
		}


		/// <summary>
		/// Returns every row through the singleton, including rows whose ObjectIsDeleted is set,
		/// since no filter is applied here.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CfgGroupRightEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}


		 #endregion generated methods for direct methods from DataSource
	}
}
