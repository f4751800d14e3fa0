using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{    
	/// <summary>
	/// Dataaccessclass (DAC), Serviceclass for BusinessObject BelmeVioCore.GFBandLayoutStorage
	/// Beschreibung der Tabelle Core.GFBandLayoutStorage:
	/// Enthaelt je Band die ID des Bandes sowie den speziellen Layout-Typ. Nur diese beiden Angaben zusammen bilden den PK.
	///
	///Column:GFBandLayoutStorageID Property:GFBandLayoutStorageID Field:gFBandLayoutStorageID PropertyType:System.Guid IsPK:True nullable:False 
	///Column:GFBandID Property:GFBandID Field:gFBandID PropertyType:System.Guid IsPK:False nullable:False 
	///Column:GFGridFormatLayoutStorageID Property:GFGridFormatLayoutStorageID Field:gFGridFormatLayoutStorageID PropertyType:System.Guid IsPK:False nullable:False 
	///Column:Visible Property:Visible Field:visible PropertyType:System.Boolean IsPK:False nullable:False 
	///Column:BackColor Property:BackColor Field:backColor PropertyType:System.Nullable~lt~System.Int32~gt~ IsPK:False nullable:False Max.length:4 
	///Column:ForeColor Property:ForeColor Field:foreColor PropertyType:System.Nullable~lt~System.Int32~gt~ IsPK:False nullable:False Max.length:4 
	///Column:FontName Property:FontName Field:fontName PropertyType:System.String IsPK:False nullable:False Max.length:127 Beschreibung:Der FontName 
	///Column:FontSize Property:FontSize Field:fontSize PropertyType:System.Nullable~lt~System.Decimal~gt~ IsPK:False nullable:False Max.length:9 
	///Column:FontBold Property:FontBold Field:fontBold PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False 
	///Column:FontItalic Property:FontItalic Field:fontItalic PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False 
	///Column:FontUnderline Property:FontUnderline Field:fontUnderline PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False 
	///Column:Picture Property:Picture Field:picture PropertyType:System.Byte[] IsPK:False nullable:True 
	///Column:RowHeight Property:RowHeight Field:rowHeight PropertyType:System.Int32 IsPK:False nullable:False 
	/// 
	/// </summary>
	[DataObject(true)]
	public class GFBandLayoutStorageDAC : GFBandLayoutStorageDACBase
	{
		/// <summary>
        /// Einziges Objekt dieser Klasse - siehe Singleton-Pattern
        /// </summary>
        private static GFBandLayoutStorageDAC _instance = null;

		/// <summary>
        /// Konstruktor der Klasse GFBandLayoutStorageDAC
        /// </summary>
        private GFBandLayoutStorageDAC(bool initializeLater)
			: base(initializeLater)
        {
			// Registration happens in the constructor, so each instance is registered exactly
			// once, when the singleton is created.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<GFBandLayoutStorageEntity>(this);
        }

        /// <summary>
        /// Laedt eine geschuetzte Static-Instanz des referenzierten DACs
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the instance with initializeLater set to true. If Instance has already been
            // read, the existing object is kept and nothing changes.
            if (_instance == null)
            {
                _instance = new GFBandLayoutStorageDAC(true);
            }
        }

        /// <summary>
        /// Property Instance - erzeugt eine einmalige Instanz innerhalb der Applikation
        /// </summary>
        public static GFBandLayoutStorageDAC Instance
        {
            get
            {
                // The first access creates and fully initialises the instance; there is no
                // locking, so the null check and the assignment are not atomic.
                if (_instance == null)
                {
                    _instance = new GFBandLayoutStorageDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Methode zum anlegen eines BO in der Datenbank
        /// </summary>
        /// <param name="_gFBandLayoutStorage">BO</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(GFBandLayoutStorageEntity _gFBandLayoutStorage)
        {
            // The static wrappers for the data-object binding all delegate to the singleton
            // instance.
            Instance.insert(_gFBandLayoutStorage);
        }

        /// <summary>
        /// Methode zum veraendern eines BO in der Datenbank
        /// </summary>
        /// <param name="_gFBandLayoutStorage">BO</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(GFBandLayoutStorageEntity _gFBandLayoutStorage)
        {
            // Updates an existing row through the singleton instance.
            Instance.update(_gFBandLayoutStorage);
        }

        /// <summary>
        /// Methode zum loeschen eines BO in der Datenbank
        /// </summary>
        /// <param name="_gFBandLayoutStorage">BO</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(GFBandLayoutStorageEntity _gFBandLayoutStorage)
        {
            // Removes the row through the singleton instance.
            Instance.delete(_gFBandLayoutStorage);
        }

        /// <summary>
        /// Gibt alle GFBandLayoutStorage objekte zurück, die sich in der Datenbank befinden.
        /// </summary>
        /// <returns>Objekt vom Typ GFBandLayoutStorage</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<GFBandLayoutStorageEntity> FindAllStatic()
        {
            // Returns every row in the table with no limit; CacheTest uses the overload with a
            // maximum count.
            return Instance.FindAll();
        }
    }
}
