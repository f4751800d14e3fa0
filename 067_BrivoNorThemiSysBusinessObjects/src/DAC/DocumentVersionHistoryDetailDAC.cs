#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank.Util;

using BrivoNor.Datenbank; 
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.UnitTests;

using BrivoNor.ThemiSys.BusinessObjects.DAC.Base; 
using Microsoft.Office.Interop.Outlook;
using System.DirectoryServices;
using System.Windows.Forms;
using System.Management;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using eThemiSys=BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Manager;
using BrivoNor.ThemiSys.BusinessObjects.Custom.DocumentVersionHistory;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Security.Cryptography;
using BrivoNor.ThemiSys.BusinessObjects.Properties;
using System.IO.Compression;

#endregion

namespace BrivoNor.ThemiSys.BusinessObjects.DAC 
{
	/// <summary>
	/// Diese Kalsse ist die DAC für die BO DocumentVersionHistoryDetailEntity. Die Funktionen für den Datenzugriff wurden aus Performance Gründen nach toplevel geholt.
	/// </summary>
	/// <example>             
    /// <code>
    /// DocumentVersionHistoryDetailEntity oDocumentVersionHistoryDetail = DocumentVersionHistoryDetailDAC.Instance.FindFirst();
    /// </code>
    /// </example>
    [DataObjectAttribute(true)]
    public class DocumentVersionHistoryDetailDAC : DocumentVersionHistoryDetailDACBase
	{
        private static DocumentVersionHistoryDetailDAC _instance = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="initializeLater">Initialisierung später durchführen.</param>
        private DocumentVersionHistoryDetailDAC(bool initializeLater) :
            base(initializeLater)
        {
            // Registers this DAC with the database manager for the entity when any instance is
            // built, so that lookups for this entity reach this single instance.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<DocumentVersionHistoryDetailEntity>(this);
        }

        /// <summary>
        /// Builds the singleton with delayed initialization; if Instance was read first, this call
        /// does nothing and the already built instance is kept.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Damit kann von außen eine Insance erzeugt werden. 
            if (_instance == null)
            {
                _instance = new DocumentVersionHistoryDetailDAC(true);
            }
        }

        ///<summary>
        /// überschreibt die Instance der Elternklasse. 
        /// Diese Methode ist notwendig, weil man die BAC als Singletom für alle Datenbankverbindungen nutzen will. 
        ///</summary>
        public new static DocumentVersionHistoryDetailDAC Instance
		{
			get 
			{
                // Lazy creation without a lock; two threads reading at once for the first time can
                // each build and register an instance.
                if (_instance == null)
                {                                           
                     _instance = new DocumentVersionHistoryDetailDAC(false);   
                }
                
				return _instance;
			}
		}

        #region Aufbau der Grundklasse DocumentVersionHistoryDetailDACBase
        /// <summary>
        /// Fügt ein neues Objekt in die Datenbank ein.
        /// </summary>
        /// <param name="_documentVersionHistoryDetail">Das einzufügende Object.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
        public static void Insert(DocumentVersionHistoryDetailEntity _documentVersionHistoryDetail)
        {
            // The static wrappers all go through the singleton so every caller uses the same
            // registered DAC.
            Instance.insert(_documentVersionHistoryDetail);
        }

        /// <summary>
        /// Ändert ein bestehendes Objekt.
        /// </summary>
        /// <param name="_documentVersionHistoryDetail">Die zu verändernden Werte.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
		public static void Update(DocumentVersionHistoryDetailEntity _documentVersionHistoryDetail)
		{
            Instance.update(_documentVersionHistoryDetail);
		}

        /// <summary>
        /// Löscht ein verhandenes Objekt.
        /// </summary>
        /// <param name="_documentVersionHistoryDetail">Das zu löschende Object.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
		public static void Delete(DocumentVersionHistoryDetailEntity _documentVersionHistoryDetail)
		{
            Instance.delete(_documentVersionHistoryDetail);
		}

        #endregion

        #region statische Find Methoden
		/// <summary>
		/// Ermittelt alle Objekte der DocumentVersionHistoryDetailEntity 
		/// </summary>
		/// <returns> gibt List aller Objekte zurück.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
		public static List<DocumentVersionHistoryDetailEntity> FindAllStatic()
		{
			// Returns every row with no limit, unlike the capped reads in the tests.
			return Instance.FindAll();
		}
        #endregion

    }

}
