using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
    public static class GFBandEntityInfo
    {
		/// <summary>
		/// Plain property names, matching the strings used in the entity's setters and reflection
		/// switches.
		/// </summary>
		public const string GFBANDID = "GFBandID";
		public const string GFGRIDFORMATID = "GFGridFormatID";
		public const string NAME = "Name";

		public static string CLASSNAME
		{
			get { return DatabaseManager.Instance.GetDAC<GFBandEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}
		

		/// <summary>
		/// Static readonly, so CLASSNAME is read once when the class initializes; with table name
		/// T, GFBANDIDFULL becomes "T.GFBandID".
		/// </summary>
		public static readonly string GFBANDIDFULL = CLASSNAME + ".GFBandID";
		public static readonly string GFGRIDFORMATIDFULL = CLASSNAME + ".GFGridFormatID";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		
		/// <summary>
		/// Lists only the three persisted columns, not the linked-object names below it.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			GFBANDID,
			GFGRIDFORMATID,
			NAME
		};

		public const string GFGRIDFORMATOBJ = "GFGridFormatObj";
		public const string GFBANDLAYOUTSTORAGELSTOBJ = "GFBandLayoutStorageLstObj";
		public const string GFCOLUMNLSTOBJ = "GFColumnLstObj";
	}
}
