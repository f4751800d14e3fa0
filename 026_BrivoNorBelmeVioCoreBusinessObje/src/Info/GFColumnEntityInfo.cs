/*
 * Gives the column entity's property names as constants, their table-qualified forms, and the list
 * of persisted property names, for code that addresses properties by string.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	public static class GFColumnEntityInfo
	{

		#region Properties' Name
		
		public static string CLASSNAME
		{
			get
			{
				// Read from the DAC's metadata on every access, so it needs DatabaseManager ready
				// and yields the database-specific table name.
				return DatabaseManager.Instance.GetDAC<GFColumnEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
 
		public const String GFCOLUMNID = "GFColumnID";
		public const String GFBANDID = "GFBandID";
		public const String CFGFIELDDEFINITIONID = "CfgFieldDefinitionID";
		public const String NAME = "Name";
		public const String CFGFIELDDEFINITIONOBJ = "CfgFieldDefinitionObj";
		public const String GFBANDOBJ = "GFBandObj";
		public const String GFBANDLAYOUTSTORAGECOLUMNLSTOBJ = "GFBandLayoutStorageColumnLstObj";
		public const String GFBANDLAYOUTSTORAGESORTEDCOLUMNLSTOBJ = "GFBandLayoutStorageSortedColumnLstObj";
		#endregion
		
		#region FULLQUALIFIEDPROPERTIESNAME

		/// <summary>
		/// Evaluated once when the class is first used, taking CLASSNAME at that moment: with a
		/// table name T, GFCOLUMNIDFULL becomes "T.GFColumnID" and does not follow later changes.
		/// </summary>
		public static readonly string GFCOLUMNIDFULL = (string.Format("{0}.{1}", CLASSNAME, "GFColumnID"));
		public static readonly string GFBANDIDFULL = (string.Format("{0}.{1}", CLASSNAME, "GFBandID"));
		public static readonly string CFGFIELDDEFINITIONIDFULL = (string.Format("{0}.{1}", CLASSNAME, "CfgFieldDefinitionID"));
		public static readonly string NAMEFULL = (string.Format("{0}.{1}", CLASSNAME, "Name"));
		#endregion
		
		#region PropertiesList
		/// <summary>
		/// List with all persisted properties of GFColumnEntity.
		/// </summary>
		public static readonly string[] PropertiesList = new String[] { "GFColumnID" , "GFBandID" , "CfgFieldDefinitionID" , "Name"  }; 
		#endregion
	}
}
