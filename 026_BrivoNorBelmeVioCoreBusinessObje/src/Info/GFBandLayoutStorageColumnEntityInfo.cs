/*
 * Supplies the column-name strings for the GFBandLayoutStorageColumnEntity table in two forms:
 * bare property names as compile-time constants, and table-qualified names built from the table
 * name that the entity's DAC metadata reports through DatabaseManager. The qualified fields are
 * static readonly, so they are computed once, when the class is first initialized, by calling
 * CLASSNAME at that moment. Reading the bare constants does not trigger that initialization,
 * because the compiler inlines them. PropertiesList gathers the 26 plain property names in
 * declaration order.
 */
using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {
    public static class GFBandLayoutStorageColumnEntityInfo {

        /// <summary>
        /// Bare names, for places where a property or column is addressed without its table. Const
        /// values are copied into the calling code at compile time, so changing one takes effect
        /// only after callers are rebuilt.
        /// </summary>
        public const string GFBANDLAYOUTSTORAGECOLUMNID = "GFBandLayoutStorageColumnID";
        public const string CFGBANDLAYOUTSTORAGEID = "CfgBandLayoutStorageID";
        public const string GFCOLUMNID = "GFColumnID";
        public const string SEQUENCENUMBER = "SequenceNumber";
        public const string VISIBLE = "Visible";
        public const string READONLY = "ReadOnly";
        public const string CAPTION = "Caption";
        public const string WIDTH = "Width";
        public const string FORMATSTRING = "FormatString";
        public const string BACKCOLOR = "BackColor";
        public const string FORECOLOR = "ForeColor";
        public const string FONTNAME = "FontName";
        public const string FONTSIZE = "FontSize";
        public const string FONTBOLD = "FontBold";
        public const string FONTITALIC = "FontItalic";
        public const string FONTUNDERLINE = "FontUnderline";
        public const string HORIZONTALALIGN = "HorizontalAlign";
        public const string VERTICALALIGN = "VerticalAlign";
        public const string SUMMARYAVERAGE = "SummaryAverage";
        public const string SUMMARYCOUNT = "SummaryCount";
        public const string SUMMARYMAXIMUM = "SummaryMaximum";
        public const string SUMMARYMINIMUM = "SummaryMinimum";
        public const string SUMMARYSUM = "SummarySum";
        public const string ALLOWGROUPBY = "AllowGroupBy";
        public const string ALLOWROWFILTERING = "AllowRowFiltering";
        public const string CELLMULTILINE = "CellMultiLine";
        /// <summary>
        /// These two Obj names have no qualified FULL field and are not in PropertiesList, which
        /// holds only the 26 plain value properties.
        /// </summary>
        public const string GFBANDLAYOUTSTORAGEOBJ = "GFBandLayoutStorageObj";
        public const string GFCOLUMNOBJ = "GFColumnObj";

        /// <summary>
        /// Looks up the entity's DAC on every read and returns the database-specific table name
        /// from its last type-specific metadata, so the result follows the DatabaseManager state at
        /// the time of the call.
        /// </summary>
        public static String CLASSNAME {
            get {
                return DatabaseManager.Instance.GetDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageColumnEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        /// <summary>
        /// Each FULL field is CLASSNAME, a dot and the bare name, so with a table name T this gives
        /// T.GFBandLayoutStorageColumnID. These run in the static initializer, so DatabaseManager
        /// must be able to serve the entity's DAC when the class is first touched; if that lookup
        /// throws, first access fails with TypeInitializationException. A table name that changes
        /// later is not picked up by these fields.
        /// </summary>
        public static readonly String GFBANDLAYOUTSTORAGECOLUMNIDFULL = CLASSNAME + "." + GFBANDLAYOUTSTORAGECOLUMNID;
        public static readonly String CFGBANDLAYOUTSTORAGEIDFULL = CLASSNAME + "." + CFGBANDLAYOUTSTORAGEID;
        public static readonly String GFCOLUMNIDFULL = CLASSNAME + "." + GFCOLUMNID;
        public static readonly String SEQUENCENUMBERFULL = CLASSNAME + "." + SEQUENCENUMBER;
        public static readonly String VISIBLEFULL = CLASSNAME + "." + VISIBLE;
        public static readonly String READONLYFULL = CLASSNAME + "." + READONLY;
        public static readonly String CAPTIONFULL = CLASSNAME + "." + CAPTION;
        public static readonly String WIDTHFULL = CLASSNAME + "." + WIDTH;
        public static readonly String FORMATSTRINGFULL = CLASSNAME + "." + FORMATSTRING;
        public static readonly String BACKCOLORFULL = CLASSNAME + "." + BACKCOLOR;
        public static readonly String FORECOLORFULL = CLASSNAME + "." + FORECOLOR;
        public static readonly String FONTNAMEFULL = CLASSNAME + "." + FONTNAME;
        public static readonly String FONTSIZEFULL = CLASSNAME + "." + FONTSIZE;
        public static readonly String FONTBOLDFULL = CLASSNAME + "." + FONTBOLD;
        public static readonly String FONTITALICFULL = CLASSNAME + "." + FONTITALIC;
        public static readonly String FONTUNDERLINEFULL = CLASSNAME + "." + FONTUNDERLINE;
        public static readonly String HORIZONTALALIGNFULL = CLASSNAME + "." + HORIZONTALALIGN;
        public static readonly String VERTICALALIGNFULL = CLASSNAME + "." + VERTICALALIGN;
        public static readonly String SUMMARYAVERAGEFULL = CLASSNAME + "." + SUMMARYAVERAGE;
        public static readonly String SUMMARYCOUNTFULL = CLASSNAME + "." + SUMMARYCOUNT;
        public static readonly String SUMMARYMAXIMUMFULL = CLASSNAME + "." + SUMMARYMAXIMUM;
        public static readonly String SUMMARYMINIMUMFULL = CLASSNAME + "." + SUMMARYMINIMUM;
        public static readonly String SUMMARYSUMFULL = CLASSNAME + "." + SUMMARYSUM;
        public static readonly String ALLOWGROUPBYFULL = CLASSNAME + "." + ALLOWGROUPBY;
        public static readonly String ALLOWROWFILTERINGFULL = CLASSNAME + "." + ALLOWROWFILTERING;
        public static readonly String CELLMULTILINEFULL = CLASSNAME + "." + CELLMULTILINE;
        
        // holds all Properties
        public static readonly String[] PropertiesList = new String[] { GFBANDLAYOUTSTORAGECOLUMNID, CFGBANDLAYOUTSTORAGEID, GFCOLUMNID, SEQUENCENUMBER, VISIBLE, READONLY, CAPTION, WIDTH, FORMATSTRING, BACKCOLOR, FORECOLOR, FONTNAME, FONTSIZE, FONTBOLD, FONTITALIC, FONTUNDERLINE, HORIZONTALALIGN, VERTICALALIGN, SUMMARYAVERAGE, SUMMARYCOUNT, SUMMARYMAXIMUM, SUMMARYMINIMUM, SUMMARYSUM, ALLOWGROUPBY, ALLOWROWFILTERING, CELLMULTILINE};
    }    
}
