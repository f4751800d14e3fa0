/*
 * Collects the column and relation name constants for grid format entities, plus table-qualified
 * forms of the three column names. CLASSNAME is looked up on every read from the DAC that
 * DatabaseManager holds for GFGridFormatEntity. The static readonly FULL fields capture its value
 * once, when the class is first initialized. They therefore assume a DAC is already registered at
 * that point, for example by first touching GFGridFormatDAC.Instance.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	/// <summary>
	/// Static Informationen about entities properties are listed here. 
	/// </summary>
	public static class GFGridFormatEntityInfo
	{	
		/// <summary>GFGridFormatID</summary> 
		public const string GFGRIDFORMATID = "GFGridFormatID";

		/// <summary>CfgTableDefinitionID</summary> 
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";

		/// <summary>Name</summary> 
		public const string NAME = "Name";

		/// <summary>CfgTableDefinitionObj</summary> 
		public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";

		/// <summary>GFBandLstObj</summary> 
		public const string GFBANDLSTOBJ = "GFBandLstObj";

		/// <summary>GFGridFormatLayoutStorageLstObj</summary> 
		public const string GFGRIDFORMATLAYOUTSTORAGELSTOBJ = "GFGridFormatLayoutStorageLstObj";

        /// <summary>CLASSNAME</summary>
        public static string CLASSNAME
        {
            get
            {
                // Goes through the registry rather than GFGridFormatDAC.Instance, so the result
                // comes from whichever DAC was registered for this entity type.
                IBusinessObjectDAC boDAC = DatabaseManager.Instance.GetDAC<GFGridFormatEntity>();
                // For a table name T, GFGRIDFORMATIDFULL becomes "T.GFGridFormatID".
                // PropertiesList holds only the three column constants, not the relation names.
                return boDAC.BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
		/// <summary>GFGridFormatID (Full Name incl. BusinessObjectName)</summary> 
		public static readonly string GFGRIDFORMATIDFULL = CLASSNAME + "." + GFGRIDFORMATID;
		/// <summary>CfgTableDefinitionID (Full Name incl. BusinessObjectName)</summary> 
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;
		/// <summary>Name (Full Name incl. BusinessObjectName)</summary> 
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;

        /// <summary>Alle Properties als Stringarray</summary> 
        public static readonly string[] PropertiesList = new string[]{GFGRIDFORMATID,CFGTABLEDEFINITIONID,NAME};
	}
}
