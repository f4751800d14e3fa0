/*
 * Reads BelmeVioBaseEntity's database-specific table name from the DAC DatabaseManager returns, on
 * every access. It also lists no properties.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	public static class BelmeVioBaseEntityInfo
	{
	 	public static String	CLASSNAME
	 		{
	 		 	get 
	 		 		{ 
	 		 			return DatabaseManager.Instance.GetDAC<BelmeVioBaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; 
	 		 		 	}
	 		 	}

		public readonly static String[] PropertiesList = new String[]{};
	}
}
