using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    /// <summary>
    ///<para>Beschreibung der Tabelle Core.GFBandLayoutStorage:</para>
    ///<para>Enthaelt je Band die ID des Bandes sowie den speziellen Layout-Typ. Nur diese beiden Angaben zusammen bilden den PK.</para>
    ///<para></para>
    ///<para></para>
    ///<para>Column:GFBandLayoutStorageColumnID Property:GFBandLayoutStorageColumnID Field:gFBandLayoutStorageColumnID PropertyType:System.Guid IsPK:True nullable:False </para>
    ///<para>Column:CfgBandLayoutStorageID Property:CfgBandLayoutStorageID Field:cfgBandLayoutStorageID PropertyType:System.Guid IsPK:False nullable:False Beschreibung:ID zum Konfigurationsband (im Konfigurator) </para>
    ///<para>Column:GFColumnID Property:GFColumnID Field:gFColumnID PropertyType:System.Guid IsPK:False nullable:False </para>
    ///<para>Column:SequenceNumber Property:SequenceNumber Field:sequenceNumber PropertyType:System.Int32 IsPK:False nullable:False </para>
    ///<para>Column:Visible Property:Visible Field:visible PropertyType:System.Boolean IsPK:False nullable:False </para>
    ///<para>Column:ReadOnly Property:ReadOnly Field:readOnly PropertyType:System.Boolean IsPK:False nullable:False </para>
    ///<para>Column:Caption Property:Caption Field:caption PropertyType:System.String IsPK:False nullable:False Max.length:127 Beschreibung:Die Ueberschrift (erweitert die GFColumn-Caption) </para>
    ///<para>Column:Width Property:Width Field:width PropertyType:System.Nullable~lt~System.Int32~gt~ IsPK:False nullable:False Max.length:4 Beschreibung:Die Breite (Ueberschreibt Default-Breite in DCF) </para>
    ///<para>Column:FormatString Property:FormatString Field:formatString PropertyType:System.String IsPK:False nullable:False Max.length:127 Beschreibung:Die Formatierung (erweitert die GFColumn-Formatierung) </para>
    ///<para>Column:BackColor Property:BackColor Field:backColor PropertyType:System.Nullable~lt~System.Int32~gt~ IsPK:False nullable:False Max.length:4 Beschreibung:Die Hintergrundfarbe (erweitert GFColumn-BackColor) </para>
    ///<para>Column:ForeColor Property:ForeColor Field:foreColor PropertyType:System.Nullable~lt~System.Int32~gt~ IsPK:False nullable:False Max.length:4 Beschreibung:Die Vordergrundfarbe (erweitert GFColumn-ForeColor) </para>
    ///<para>Column:FontName Property:FontName Field:fontName PropertyType:System.String IsPK:False nullable:False Max.length:127 </para>
    ///<para>Column:FontSize Property:FontSize Field:fontSize PropertyType:System.Nullable~lt~System.Decimal~gt~ IsPK:False nullable:False Max.length:9 </para>
    ///<para>Column:FontBold Property:FontBold Field:fontBold PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False </para>
    ///<para>Column:FontItalic Property:FontItalic Field:fontItalic PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False </para>
    ///<para>Column:FontUnderline Property:FontUnderline Field:fontUnderline PropertyType:System.Nullable~lt~System.Boolean~gt~ IsPK:False nullable:False </para>
    ///<para>Column:HorizontalAlign Property:HorizontalAlign Field:horizontalAlign PropertyType:System.Int32 IsPK:False nullable:False Beschreibung:Alignment </para>
    ///<para>Column:VerticalAlign Property:VerticalAlign Field:verticalAlign PropertyType:System.Int32 IsPK:False nullable:False Beschreibung:Alignment </para>
    ///<para>Column:SummaryAverage Property:SummaryAverage Field:summaryAverage PropertyType:System.Boolean IsPK:False nullable:False Beschreibung:Zusammenfassunf true/false </para>
    ///<para>Column:SummaryCount Property:SummaryCount Field:summaryCount PropertyType:System.Boolean IsPK:False nullable:False Beschreibung:Zusammenfassunf true/false </para>
    ///<para>Column:SummaryMaximum Property:SummaryMaximum Field:summaryMaximum PropertyType:System.Boolean IsPK:False nullable:False Beschreibung:Zusammenfassunf true/false </para>
    ///<para>Column:SummaryMinimum Property:SummaryMinimum Field:summaryMinimum PropertyType:System.Boolean IsPK:False nullable:False Beschreibung:Zusammenfassunf true/false </para>
    ///<para>Column:SummarySum Property:SummarySum Field:summarySum PropertyType:System.Boolean IsPK:False nullable:False Beschreibung:Zusammenfassunf true/false </para>
    ///<para>Column:AllowGroupBy Property:AllowGroupBy Field:allowGroupBy PropertyType:System.Boolean IsPK:False nullable:False </para>
    ///<para>Column:AllowRowFiltering Property:AllowRowFiltering Field:allowRowFiltering PropertyType:System.Boolean IsPK:False nullable:False </para>
    ///<para>Column:CellMultiLine Property:CellMultiLine Field:cellMultiLine PropertyType:System.Boolean IsPK:False nullable:False </para>
    /// </summary>
    [Serializable]
    public class GFBandLayoutStorageColumnEntity : GFBandLayoutStorageColumnEntityBase
    {
        /// <summary>
        /// Backing field for AvailableGFColumnLstObj. When it is set, the getter returns it as is
        /// and runs no lookup.
        /// </summary>
        private List<GFColumnEntity> _availableGFColumnLstObj;

        /// <summary>
        /// Initialisiert eine neu instanziierte <see cref="GFBandLayoutStorageColumnEntity"/> Klasse.
        /// </summary>
        public GFBandLayoutStorageColumnEntity() : base() { }

        /// <summary>
        /// Initialisiert eine neu instanziierte <see cref="GFBandLayoutStorageColumnEntity"/> Klasse.
        /// </summary>
        /// <param name="database">The database.</param>
        public GFBandLayoutStorageColumnEntity(Database database) : base(database) { }

        /// <summary>
        /// Initialisiert eine neu instanziierte <see cref="GFBandLayoutStorageColumnEntity"/> Klasse.
        /// </summary>
        /// <param name="loadingFromDatabase">if set to <c>true</c> [loading from database].</param>
        /// <param name="database">The database.</param>
        public GFBandLayoutStorageColumnEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// Initialisiert eine neu instanziierte <see cref="GFBandLayoutStorageColumnEntity"/> Klasse.
        /// </summary>
        /// <param name="database">The database.</param>
        /// <param name="gFBandLayoutStorageColumnID">The g F band layout storage column ID.</param>
        /// <param name="cfgBandLayoutStorageID">The CFG band layout storage ID.</param>
        /// <param name="gFColumnID">The g F column ID.</param>
        /// <param name="sequenceNumber">The sequence number.</param>
        /// <param name="visible">if set to <c>true</c> [visible].</param>
        /// <param name="readOnly">if set to <c>true</c> [ReadOnly].</param>
        /// <param name="caption">The caption.</param>
        /// <param name="width">The width.</param>
        /// <param name="formatString">The format string.</param>
        /// <param name="backColor">The back color.</param>
        /// <param name="foreColor">The fore color.</param>
        /// <param name="fontName">Name of the font.</param>
        /// <param name="fontSize">Size of the font.</param>
        /// <param name="fontBold">The font bold.</param>
        /// <param name="fontItalic">The font italic.</param>
        /// <param name="fontUnderline">The font underline.</param>
        /// <param name="horizontalAlign">The horizontal align.</param>
        /// <param name="verticalAlign">The vertical align.</param>
        /// <param name="summaryAverage">if set to <c>true</c> [summary average].</param>
        /// <param name="summaryCount">if set to <c>true</c> [summary count].</param>
        /// <param name="summaryMaximum">if set to <c>true</c> [summary maximum].</param>
        /// <param name="summaryMinimum">if set to <c>true</c> [summary minimum].</param>
        /// <param name="summarySum">if set to <c>true</c> [summary sum].</param>
        /// <param name="allowGroupBy">if set to <c>true</c> [allow group by].</param>
        /// <param name="allowRowFiltering">if set to <c>true</c> [allow row filtering].</param>
        /// <param name="cellMultiLine">if set to <c>true</c> [cell multi line].</param>
        public GFBandLayoutStorageColumnEntity(Database database, Guid gFBandLayoutStorageColumnID, Guid cfgBandLayoutStorageID, Guid gFColumnID, int sequenceNumber, bool visible, bool readOnly, string caption, int? width, string formatString, int? backColor, int? foreColor, string fontName, decimal? fontSize, bool? fontBold, bool? fontItalic, bool? fontUnderline, int horizontalAlign, int verticalAlign, bool summaryAverage, bool summaryCount, bool summaryMaximum, bool summaryMinimum, bool summarySum, bool allowGroupBy, bool allowRowFiltering, bool cellMultiLine) : base(database, gFBandLayoutStorageColumnID, cfgBandLayoutStorageID, gFColumnID, sequenceNumber, visible, readOnly, caption, width, formatString, backColor, foreColor, fontName, fontSize, fontBold, fontItalic, fontUnderline, horizontalAlign, verticalAlign, summaryAverage, summaryCount, summaryMaximum, summaryMinimum, summarySum, allowGroupBy, allowRowFiltering, cellMultiLine) { }

        /// <summary>
        /// Initialisiert eine neu instanziierte <see cref="GFBandLayoutStorageColumnEntity"/> Klasse.
        /// </summary>
        /// <param name="loadingFromDatabase">if set to <c>true</c> [loading from database].</param>
        /// <param name="database">The database.</param>
        /// <param name="gFBandLayoutStorageColumnID">The g F band layout storage column ID.</param>
        /// <param name="cfgBandLayoutStorageID">The CFG band layout storage ID.</param>
        /// <param name="gFColumnID">The g F column ID.</param>
        /// <param name="sequenceNumber">The sequence number.</param>
        /// <param name="visible">if set to <c>true</c> [visible].</param>
        /// <param name="readOnly">if set to <c>true</c> [ReadOnly].</param>
        /// <param name="caption">The caption.</param>
        /// <param name="width">The width.</param>
        /// <param name="formatString">The format string.</param>
        /// <param name="backColor">The back color.</param>
        /// <param name="foreColor">The fore color.</param>
        /// <param name="fontName">Name of the font.</param>
        /// <param name="fontSize">Size of the font.</param>
        /// <param name="fontBold">The font bold.</param>
        /// <param name="fontItalic">The font italic.</param>
        /// <param name="fontUnderline">The font underline.</param>
        /// <param name="horizontalAlign">The horizontal align.</param>
        /// <param name="verticalAlign">The vertical align.</param>
        /// <param name="summaryAverage">if set to <c>true</c> [summary average].</param>
        /// <param name="summaryCount">if set to <c>true</c> [summary count].</param>
        /// <param name="summaryMaximum">if set to <c>true</c> [summary maximum].</param>
        /// <param name="summaryMinimum">if set to <c>true</c> [summary minimum].</param>
        /// <param name="summarySum">if set to <c>true</c> [summary sum].</param>
        /// <param name="allowGroupBy">if set to <c>true</c> [allow group by].</param>
        /// <param name="allowRowFiltering">if set to <c>true</c> [allow row filtering].</param>
        /// <param name="cellMultiLine">if set to <c>true</c> [cell multi line].</param>
        public GFBandLayoutStorageColumnEntity(bool loadingFromDatabase, Database database, Guid gFBandLayoutStorageColumnID, Guid cfgBandLayoutStorageID, Guid gFColumnID, int sequenceNumber, bool visible, bool readOnly, string caption, int? width, string formatString, int? backColor, int? foreColor, string fontName, decimal? fontSize, bool? fontBold, bool? fontItalic, bool? fontUnderline, int horizontalAlign, int verticalAlign, bool summaryAverage, bool summaryCount, bool summaryMaximum, bool summaryMinimum, bool summarySum, bool allowGroupBy, bool allowRowFiltering, bool cellMultiLine) : base(loadingFromDatabase, database, gFBandLayoutStorageColumnID, cfgBandLayoutStorageID, gFColumnID, sequenceNumber, visible, readOnly, caption, width, formatString, backColor, foreColor, fontName, fontSize, fontBold, fontItalic, fontUnderline, horizontalAlign, verticalAlign, summaryAverage, summaryCount, summaryMaximum, summaryMinimum, summarySum, allowGroupBy, allowRowFiltering, cellMultiLine) { }

        /// <summary>
        /// Initialisiert eine neu instanziierte <see cref="GFBandLayoutStorageColumnEntity"/> Klasse.
        /// </summary>
        public GFBandLayoutStorageColumnEntity(BelmeVioBaseEntity _gFBandLayoutStorageColumn) : base(_gFBandLayoutStorageColumn) { }

        /// <summary>
        /// Initialisiert das neu erstellte Objekt.
        /// </summary>
        protected override void initializeNewObject()
        {
            // The base initialisation runs first so that the two defaults below are set on top of
            // it and are not reset by it.
            base.initializeNewObject();
            // A new column layout starts read-only; callers have to clear this flag explicitly to
            // allow editing.
            ReadOnly = true;
            // Caption is a non-nullable column with at most 127 characters, so a new object gets a
            // placeholder text instead of null.
            Caption = "Unbekannt";
        }

        /// <summary>
        /// Hintergrundfarbe als .Net Farbe, erkannt anhand des BackColor
        /// </summary>
        /// <value>The column back color.</value>
        public Color? ColumnBackColor
        {
            // Converts the stored packed ARGB integer into a Color; a null BackColor gives null
            // and not an empty or black Color.
            get
            {
                // Color.FromArgb(int) reads the value as 0xAARRGGBB, so -16776961 (0xFF0000FF)
                // gives opaque blue. Alpha is kept, so 0x000000FF gives fully transparent blue.
                if (BackColor != null)
                    return Color.FromArgb(BackColor.Value);
                return null;
            }
            // Null clears BackColor. Any other Color is stored through ToArgb, so a named colour
            // comes back as an unnamed ARGB colour. Color.Red therefore does not compare equal to
            // the value read back.
            set
            {
                if (value == null)
                    this.BackColor = null;
                else
                    this.BackColor = value.Value.ToArgb();
                // BackColor raises its own notification; this one lets bindings on the Color-typed
                // property refresh as well.
                propertyChanged("ColumnBackColor");
            }
        }

        /// <summary>
        /// Vordergrundfarbe als .Net Farbe, erkannt anhand des ForeColor
        /// </summary>
        /// <value>The column fore color.</value>
        public Color? ColumnForeColor
        {
            // Same conversion as ColumnBackColor, applied to ForeColor: null maps to null and
            // alpha is kept.
            get
            {
                if (ForeColor != null)
                    return Color.FromArgb(ForeColor.Value);
                return null;
            }
            // Null clears ForeColor; otherwise the packed ARGB value is stored, and any colour
            // name is dropped.
            set
            {
                if (value == null)
                    this.ForeColor = null;
                else
                    this.ForeColor = value.Value.ToArgb();
                // Notifies under the Color-typed property name as well, because ForeColor raises
                // only its own change.
                propertyChanged("ColumnForeColor");
            }
        }

        /// <summary>
        /// Speichert diese Entitaet und setzt den Spalten-Cache zurueck.
        /// </summary>
        public override void Save()
        {
            // The row is written first and the cache is cleared only afterwards. A lookup between
            // the two steps can still return the old cached columns; it can never reload and cache
            // the state before the save.
            base.Save();
            // Clears the column cache of the whole DAC, not just this entry, so every cached
            // column list is rebuilt on the next access.
            GFBandLayoutStorageColumnDAC.Instance.ResetColumnCache();
        }

        /// <summary>
        /// Liste der GFColumn-Objekte, die für eingeloggten Mandanten und Sprache verfügbar sind.
        /// </summary>
        public List<GFColumnEntity> AvailableGFColumnLstObj
        {
            // Returns null when no band layout is attached. Callers must treat null and an empty
            // list as different results.
            get
            {
                // When the field is null, each call runs a fresh FindByGFBandID lookup; the result
                // is not stored here.
                if (_availableGFColumnLstObj != null)
                    return _availableGFColumnLstObj;
                // A band ID is needed for the lookup, so without the parent storage object there
                // is nothing to search for.
                if (GFBandLayoutStorageObj == null)
                    return null;
                
                // Lists the columns of the parent band, which are the columns this layout entry
                // may refer to.
                return GFColumnDAC.Instance.FindByGFBandID(GFBandLayoutStorageObj.GFBandID);
            }
        }
    }
}
