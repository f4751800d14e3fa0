/*
 * Exposes the table name of DynamicFilterSearchBaseEntity from its registered DAC metadata, along
 * with an empty property list.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
	public static class DynamicFilterSearchBaseEntityInfo
	{
		public static String CLASSNAME{ get { return (DatabaseManager.Instance.GetDAC<DynamicFilterSearchBaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName); } }

        public readonly static String[] PropertiesList = new String[] { };
	}
}
