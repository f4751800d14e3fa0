using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
    ///<summary>
    ///<para>Beschreibung der Tabelle Core.GFBandLayoutStorage:</para>
    ///<para>Enthaelt je Band die ID des Bandes sowie den speziellen Layout-Typ. Nur diese beiden Angaben zusammen bilden den PK.</para>
    ///<para></para>
    ///<para></para>
    ///<para>Column:GFBandLayoutStorageID Property:GFBandLayoutStorageID Field:gFBandLayoutStorageID PropertyType:System.Guid IsPK:True nullable:False </para>
    ///<para>Column:GFBandID Property:GFBandID Field:gFBandID PropertyType:System.Guid IsPK:False nullable:False </para>
    ///<para>Column:GFGridFormatLayoutStorageID Property:GFGridFormatLayoutStorageID Field:gFGridFormatLayoutStorageID PropertyType:System.Guid IsPK:False nullable:False </para>
    ///<para>Column:Visible Property:Visible Field:visible PropertyType:System.Boolean IsPK:False nullable:False </para>
    ///<para>Column:BackColor Property:BackColor Field:backColor PropertyType:System.Nullable~lt~System.Int32~gt~ IsPK:False nullable:False Max.length:4 </para>
    ///<para>Column:ForeColor Property:ForeColor Field:foreColor PropertyType:System.Nullable~lt~System.Int32~gt~ IsPK:False nullable:False Max.length:4 </para>
    ///<para>Column:FontName Property:FontName Field:fontName PropertyType:System.String IsPK:False nullable:False Max.length:127 Beschreibung:Der FontName </para>
    ///<para>Column:FontSize Property:FontSize Field:fontSize PropertyType:System.Nullable~lt~System.Decimal~gt~ IsPK:False nullable:False Max.length:9 </para>
    ///<para>Column:FontBold Property:FontBold Field:fontBold PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False </para>
    ///<para>Column:FontItalic Property:FontItalic Field:fontItalic PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False </para>
    ///<para>Column:FontUnderline Property:FontUnderline Field:fontUnderline PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False </para>
    ///<para>Column:Picture Property:Picture Field:picture PropertyType:System.Byte[] IsPK:False nullable:True </para>
    ///<para>Column:RowHeight Property:RowHeight Field:rowHeight PropertyType:System.Int32 IsPK:False nullable:False </para>
    ///
    ///</summary>
    public abstract class GFBandLayoutStorageDACBase : BusinessObjectDAC<GFBandLayoutStorageEntity>
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GFBandLayoutStorageDACBase"/> Klasse.
        /// </summary>
        /// <param name="initializeLater">if set to <c>true</c> [initialize later].</param>
        public GFBandLayoutStorageDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

        /// <summary>
        /// Abstrakte Methode zum Erzeugen des BusinessObjects mithilfe des DatenbankReaders
        /// </summary>
        /// <param name="datenbankZeile">Die Zeile des aktuellen DatenbankReaders</param>
        /// <returns>
        /// Das erzeugte BusinessObject
        /// </returns>
        protected override GFBandLayoutStorageEntity createObject(IPReader datenbankZeile)
        {
            // Maps one reader row to an entity; the first argument true marks the object as loaded
            // from the database, not as new. Nullable columns are read with the nullable getters,
            // and Picture is read as a blob. The column names must match the table exactly, or the
            // reader lookup fails.
            GFBandLayoutStorageEntity _gFBandLayoutStorage = new GFBandLayoutStorageEntity(true, datenbankZeile.Database, datenbankZeile.GetGuid("GFBandLayoutStorageID"), datenbankZeile.GetGuid("GFBandID"), datenbankZeile.GetGuid("GFGridFormatLayoutStorageID"), datenbankZeile.GetBool("Visible"), datenbankZeile.GetNullableInt("BackColor"), datenbankZeile.GetNullableInt("ForeColor"), datenbankZeile.GetString("FontName"), datenbankZeile.GetNullableDecimal("FontSize"), datenbankZeile.GetNullableBool("FontBold"), datenbankZeile.GetNullableBool("FontItalic"), datenbankZeile.GetNullableBool("FontUnderline"), datenbankZeile.GetBlob("Picture"), datenbankZeile.GetInt("RowHeight"));
            // A new entity is returned for every row; this method does no caching of its own.
            return _gFBandLayoutStorage;
        }





        /// <summary>
        /// Methode zum Lesen der Daten anhand des Primary-Objekts (falls es nur ein Primary-Objekt gibt)
        /// </summary>
        /// <param name="gFBandLayoutStorageID">Wert zum Suchen</param>
        /// <returns>Das gefundene Objekt</returns>
        public virtual GFBandLayoutStorageEntity FindByGFBandLayoutStorageID(Guid gFBandLayoutStorageID)
        {
            // Uses the default environment's database; the overload that takes a database is for
            // work inside a transaction.
            return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database,gFBandLayoutStorageID);
        }

		/// <summary>
		/// Methode zum Lesen der Daten anhand des Primary-Objekts (falls es nur ein Primary-Objekt gibt)
		/// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
		/// <param name="gFBandLayoutStorageID">Wert zum Suchen</param>
		/// <returns>Das gefundene Objekt</returns>
		public virtual GFBandLayoutStorageEntity FindByGFBandLayoutStorageID(Database database, Guid gFBandLayoutStorageID) 
		{
			// Same primary-key lookup as the overload above, but against the given database, which
			// must not be null.
			return base.FindBySinglePrimaryKey(database,gFBandLayoutStorageID);
		}

        /// <summary>
        /// Methode zum Lesen der Daten anhand des Primary-Objekts (falls es nur ein Primary-Objekt gibt)
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="gFBandLayoutStorageID">Wert zum Suchen</param>
        /// <returns>Das gefundene Objekt</returns>
	    public virtual GFBandLayoutStorageEntity FindByPrimaryKey(Database database, Guid gFBandLayoutStorageID) 
        {
			// Alias of FindByGFBandLayoutStorageID, kept under the generic name; both resolve
			// through FindBySinglePrimaryKey.
			return base.FindBySinglePrimaryKey(database,gFBandLayoutStorageID);
	    }
		
		/// <summary>
        /// Methode zum Lesen der Daten anhand des Primary-Objekts (falls es nur ein Primary-Objekt gibt)
        /// </summary>
        /// <param name="gFBandLayoutStorageID">Wert zum Suchen</param>
		/// <returns>Das gefundene Objekt</returns>
	    public virtual GFBandLayoutStorageEntity FindByPrimaryKey(Guid gFBandLayoutStorageID) 
        {
			// Alias using the default database, identical in effect to
			// FindByGFBandLayoutStorageID(Guid).
			return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFBandLayoutStorageID);
	    }
		
        /// <summary>
        /// Methode zum Lesen der Daten anhand von GFBandID
        /// </summary>
        /// <param name="gFBandID">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByGFBandID(Guid gFBandID)
        {
            // One band can have several layout rows, one for each layout type, so this returns a
            // list, not a single object.
            return FindByGFBandID(DefaultDBEnvironment.Database,  gFBandID);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von GFBandID
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="gFBandID">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByGFBandID(Database database, Guid gFBandID) 
        {
		    // The field name is a string and must match the column name exactly; renaming the
		    // column breaks this lookup without a compile error.
		    return base.FindByField(database, "GFBandID", gFBandID);
	    }
	    /// <summary>
        /// Methode zum Lesen der Daten anhand von GFGridFormatLayoutStorageID
        /// </summary>
        /// <param name="gFGridFormatLayoutStorageID">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByGFGridFormatLayoutStorageID(Guid gFGridFormatLayoutStorageID)
        {
            // Shortcut that searches the default database for layouts of a grid format storage
            // entry.
            return FindByGFGridFormatLayoutStorageID(DefaultDBEnvironment.Database,  gFGridFormatLayoutStorageID);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von GFGridFormatLayoutStorageID
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="gFGridFormatLayoutStorageID">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByGFGridFormatLayoutStorageID(Database database, Guid gFGridFormatLayoutStorageID) 
        {
		    // Returns every band layout that belongs to the given grid format layout storage
		    // entry.
		    return base.FindByField(database, "GFGridFormatLayoutStorageID", gFGridFormatLayoutStorageID);
	    }
	    /// <summary>
        /// Methode zum Lesen der Daten anhand von Visible
        /// </summary>
        /// <param name="visible">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByVisible(bool visible)
        {
            // Shortcut that searches the default database by the visibility flag.
            return FindByVisible(DefaultDBEnvironment.Database,  visible);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von Visible
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="visible">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByVisible(Database database, bool visible) 
        {
		    // Returns all rows with the given flag, across all bands and layouts.
		    return base.FindByField(database, "Visible", visible);
	    }
	    /// <summary>
        /// Hintergrundfarbe
        /// </summary>
        /// <param name="backColor">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByBackColor(int? backColor)
        {
            // Searches by the packed ARGB value, so the caller has to pass the same integer that
            // Color.ToArgb produced.
            return FindByBackColor(DefaultDBEnvironment.Database,  backColor);
        }

        /// <summary>
        /// Hintergrundfarbe
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="backColor">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByBackColor(Database database, int? backColor) 
        {
		    // The nullable value is passed straight to FindByField; how a null search value is
		    // matched is decided there.
		    return base.FindByField(database, "BackColor", backColor);
	    }
	    /// <summary>
        /// Vordergrundfarbe
        /// </summary>
        /// <param name="foreColor">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByForeColor(int? foreColor)
        {
            // Shortcut that searches the default database by the packed fore colour value.
            return FindByForeColor(DefaultDBEnvironment.Database,  foreColor);
        }

        /// <summary>
        /// Vordergrundfarbe
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="foreColor">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByForeColor(Database database, int? foreColor) 
        {
		    // Compares the stored ARGB integer, including alpha, so colours that differ only in
		    // alpha do not match.
		    return base.FindByField(database, "ForeColor", foreColor);
	    }
	    /// <summary>
        /// Der FontName
        /// </summary>
        /// <param name="fontName">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByFontName(string fontName)
        {
            // Shortcut that searches the default database by font name.
            return FindByFontName(DefaultDBEnvironment.Database,  fontName);
        }

        /// <summary>
        /// Der FontName
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="fontName">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByFontName(Database database, string fontName) 
        {
		    // The match follows the database's string comparison rules, for example with regard to
		    // case.
		    return base.FindByField(database, "FontName", fontName);
	    }
	    /// <summary>
        /// Methode zum Lesen der Daten anhand von FontSize
        /// </summary>
        /// <param name="fontSize">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByFontSize(decimal? fontSize)
        {
            // Shortcut that searches the default database by font size.
            return FindByFontSize(DefaultDBEnvironment.Database,  fontSize);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von FontSize
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="fontSize">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByFontSize(Database database, decimal? fontSize) 
        {
		    // Matches the decimal value as stored; the column allows up to 9 digits of length.
		    return base.FindByField(database, "FontSize", fontSize);
	    }
	    /// <summary>
        /// Methode zum Lesen der Daten anhand von FontBold
        /// </summary>
        /// <param name="fontBold">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByFontBold(bool? fontBold)
        {
            // Shortcut that searches the default database by the bold flag.
            return FindByFontBold(DefaultDBEnvironment.Database,  fontBold);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von FontBold
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="fontBold">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByFontBold(Database database, bool? fontBold) 
        {
		    // Searches by the nullable bold flag; a null flag means no bold setting is stored for
		    // the row.
		    return base.FindByField(database, "FontBold", fontBold);
	    }
	    /// <summary>
        /// Methode zum Lesen der Daten anhand von FontItalic
        /// </summary>
        /// <param name="fontItalic">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByFontItalic(bool? fontItalic)
        {
            // Shortcut that searches the default database by the italic flag.
            return FindByFontItalic(DefaultDBEnvironment.Database,  fontItalic);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von FontItalic
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="fontItalic">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByFontItalic(Database database, bool? fontItalic) 
        {
		    // Searches by the nullable italic flag, passed to FindByField as is.
		    return base.FindByField(database, "FontItalic", fontItalic);
	    }
	    /// <summary>
        /// Methode zum Lesen der Daten anhand von FontUnderline
        /// </summary>
        /// <param name="fontUnderline">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByFontUnderline(bool? fontUnderline)
        {
            // Shortcut that searches the default database by the underline flag.
            return FindByFontUnderline(DefaultDBEnvironment.Database,  fontUnderline);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von FontUnderline
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="fontUnderline">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByFontUnderline(Database database, bool? fontUnderline) 
        {
		    // Searches by the nullable underline flag, passed to FindByField as is.
		    return base.FindByField(database, "FontUnderline", fontUnderline);
	    }
	    /// <summary>
        /// Ein Bild, Stream im DB gespeichert ( nicht direkt serialized mit serializationhandler)
        /// </summary>
        /// <param name="picture">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByPicture(byte[] picture)
        {
            // Shortcut that searches the default database by picture content.
            return FindByPicture(DefaultDBEnvironment.Database,  picture);
        }

        /// <summary>
        /// Ein Bild, Stream im DB gespeichert ( nicht direkt serialized mit serializationhandler)
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="picture">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByPicture(Database database, byte[] picture) 
        {
		    // Passes the whole byte array as the search value for the blob column.
		    return base.FindByField(database, "Picture", picture);
	    }
	    /// <summary>
        /// Methode zum Lesen der Daten anhand von RowHeight
        /// </summary>
        /// <param name="rowHeight">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
        public virtual List<GFBandLayoutStorageEntity> FindByRowHeight(int rowHeight)
        {
            // Shortcut that searches the default database by row height.
            return FindByRowHeight(DefaultDBEnvironment.Database,  rowHeight);
        }

        /// <summary>
        /// Methode zum Lesen der Daten anhand von RowHeight
        /// </summary>
		/// <param name="database">Das Datenbank-Objekt. Pflichtfeld; Es muss mit einer Instanz belegt sein.</param>
        /// <param name="rowHeight">Wert zum Suchen</param>
        /// <returns>Eine List mit den gefunden Objekten</returns>
    	public virtual List<GFBandLayoutStorageEntity> FindByRowHeight(Database database, int rowHeight) 
        {
		    // Exact match on the integer row height.
		    return base.FindByField(database, "RowHeight", rowHeight);
	    }
	}
}
