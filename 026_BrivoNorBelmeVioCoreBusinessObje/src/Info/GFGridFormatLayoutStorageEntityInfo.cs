using System.Data.Common;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {
	#region GFGridFormatLayoutStorageEntityInfo ...
	/// <summary>
	/// Info fuer BusinessObjects.GFGridFormatLayoutStorageEntity
	/// </summary>
    public static class GFGridFormatLayoutStorageEntityInfo {
		
		#region Constants

            /// <summary>
            /// Constant for Field Name <i>GFGridFormatLayoutStorageID</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string GFGRIDFORMATLAYOUTSTORAGEID = "GFGridFormatLayoutStorageID";
            /// <summary>
            /// Constant for Field Name <i>GFGridFormatID</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string GFGRIDFORMATID = "GFGridFormatID";
            /// <summary>
            /// Constant for Field Name <i>GFLayoutStorageID</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string GFLAYOUTSTORAGEID = "GFLayoutStorageID";
            /// <summary>
            /// Constant for Field Name <i>AllowFiltering</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string ALLOWFILTERING = "AllowFiltering";
            /// <summary>
            /// Constant for Field Name <i>AllowGroupBy</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string ALLOWGROUPBY = "AllowGroupBy";
            /// <summary>
            /// Constant for Field Name <i>AutoAdjustToTableWidth</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string AUTOADJUSTTOTABLEWIDTH = "AutoAdjustToTableWidth";
            /// <summary>
            /// Constant for Field Name <i>GridWidth</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string GRIDWIDTH = "GridWidth";
            /// <summary>
            /// Constant for Field Name <i>GridHeight</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string GRIDHEIGHT = "GridHeight";
            /// <summary>
            /// Constant for Field Name <i>RecordNavigatorVisible</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string RECORDNAVIGATORVISIBLE = "RecordNavigatorVisible";
            /// <summary>
            /// Constant for Field Name <i>ReadOnly</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string READONLY = "ReadOnly";
            /// <summary>
            /// Constant for Field Name <i>BackColor</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string BACKCOLOR = "BackColor";
            /// <summary>
            /// Constant for Field Name <i>ForeColor</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string FORECOLOR = "ForeColor";
            /// <summary>
            /// Constant for Field Name <i>FontName</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string FONTNAME = "FontName";
            /// <summary>
            /// Constant for Field Name <i>FontSize</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string FONTSIZE = "FontSize";
            /// <summary>
            /// Constant for Field Name <i>FontBold</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string FONTBOLD = "FontBold";
            /// <summary>
            /// Constant for Field Name <i>FontItalic</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string FONTITALIC = "FontItalic";
            /// <summary>
            /// Constant for Field Name <i>FontUnderline</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string FONTUNDERLINE = "FontUnderline";
            /// <summary>
            /// Constant for Field Name <i>Picture</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string PICTURE = "Picture";
            /// <summary>
            /// Constant for Field Name <i>RowHeight</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string ROWHEIGHT = "RowHeight";
            /// <summary>
            /// Constant for Field Name <i>ExpandRows</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
            /// </summary>
            public const string EXPANDROWS = "ExpandRows";
            /// <summary>
            /// These names refer to related objects and a list rather than columns, so they are
            /// left out of PropertiesList below.
            /// </summary>
            public const string GFGRIDFORMATOBJ = "GFGridFormatObj";
            public const string GFLAYOUTSTORAGEOBJ = "GFLayoutStorageObj";
            public const string GFBANDLAYOUTSTORAGELSTOBJ = "GFBandLayoutStorageLstObj";

		#endregion

		#region Properties

        /// <summary>
        /// Name of the Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static string CLASSNAME {
            // Read on every access, and it needs DatabaseManager to have a DAC registered for this
            // entity, otherwise the lookup fails.
            get{
                // The name comes from the table-specific metadata of the DAC, so it depends on the
                // configured database and is not a fixed string.
                return DatabaseManager.Instance.GetDAC<GFGridFormatLayoutStorageEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// Complete name of Property <i>GFGridFormatLayoutStorageID</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string GFGRIDFORMATLAYOUTSTORAGEIDFULL = CLASSNAME + ".GFGridFormatLayoutStorageID";
        /// <summary>
        /// Complete name of Property <i>GFGridFormatID</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string GFGRIDFORMATIDFULL = CLASSNAME + ".GFGridFormatID";
        /// <summary>
        /// Complete name of Property <i>GFLayoutStorageID</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string GFLAYOUTSTORAGEIDFULL = CLASSNAME + ".GFLayoutStorageID";
        /// <summary>
        /// Complete name of Property <i>AllowFiltering</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string ALLOWFILTERINGFULL = CLASSNAME + ".AllowFiltering";
        /// <summary>
        /// Complete name of Property <i>AllowGroupBy</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string ALLOWGROUPBYFULL = CLASSNAME + ".AllowGroupBy";
        /// <summary>
        /// Complete name of Property <i>AutoAdjustToTableWidth</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string AUTOADJUSTTOTABLEWIDTHFULL = CLASSNAME + ".AutoAdjustToTableWidth";
        /// <summary>
        /// Complete name of Property <i>GridWidth</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string GRIDWIDTHFULL = CLASSNAME + ".GridWidth";
        /// <summary>
        /// Complete name of Property <i>GridHeight</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string GRIDHEIGHTFULL = CLASSNAME + ".GridHeight";
        /// <summary>
        /// Complete name of Property <i>RecordNavigatorVisible</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string RECORDNAVIGATORVISIBLEFULL = CLASSNAME + ".RecordNavigatorVisible";
        /// <summary>
        /// Complete name of Property <i>ReadOnly</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string READONLYFULL = CLASSNAME + ".ReadOnly";
        /// <summary>
        /// Complete name of Property <i>BackColor</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string BACKCOLORFULL = CLASSNAME + ".BackColor";
        /// <summary>
        /// Complete name of Property <i>ForeColor</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string FORECOLORFULL = CLASSNAME + ".ForeColor";
        /// <summary>
        /// Complete name of Property <i>FontName</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string FONTNAMEFULL = CLASSNAME + ".FontName";
        /// <summary>
        /// Complete name of Property <i>FontSize</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string FONTSIZEFULL = CLASSNAME + ".FontSize";
        /// <summary>
        /// Complete name of Property <i>FontBold</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string FONTBOLDFULL = CLASSNAME + ".FontBold";
        /// <summary>
        /// Complete name of Property <i>FontItalic</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string FONTITALICFULL = CLASSNAME + ".FontItalic";
        /// <summary>
        /// Complete name of Property <i>FontUnderline</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string FONTUNDERLINEFULL = CLASSNAME + ".FontUnderline";
        /// <summary>
        /// Complete name of Property <i>Picture</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string PICTUREFULL = CLASSNAME + ".Picture";
        /// <summary>
        /// Complete name of Property <i>RowHeight</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string ROWHEIGHTFULL = CLASSNAME + ".RowHeight";
        /// <summary>
        /// Complete name of Property <i>ExpandRows</i> of Entity <i>BusinessObjects.GFGridFormatLayoutStorageEntity</i> 
        /// </summary>
        public static readonly string EXPANDROWSFULL = CLASSNAME + ".ExpandRows";

		/// <summary>
		/// Liste aller logischen Spalten (Properties) als string[].
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			GFGRIDFORMATLAYOUTSTORAGEID,
			GFGRIDFORMATID,
			GFLAYOUTSTORAGEID,
			ALLOWFILTERING,
			ALLOWGROUPBY,
			AUTOADJUSTTOTABLEWIDTH,
			GRIDWIDTH,
			GRIDHEIGHT,
			RECORDNAVIGATORVISIBLE,
			READONLY,
			BACKCOLOR,
			FORECOLOR,
			FONTNAME,
			FONTSIZE,
			FONTBOLD,
			FONTITALIC,
			FONTUNDERLINE,
			PICTURE,
			ROWHEIGHT,
			EXPANDROWS,
		};
		#endregion
	}
	#endregion

}
