/*
 * Holds the property names of GFDefaultLayoutStorageEntity, alone and qualified with the table
 * name.
 */
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	public static class GFDefaultLayoutStorageEntityInfo
	{
		public static string CLASSNAME
		{
			// Read from the registered DAC's metadata on each access.
			get { return DatabaseManager.Instance.GetDAC<GFDefaultLayoutStorageEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}
		public const string GFDEFAULTLAYOUTSTORAGEID = "GFDefaultLayoutStorageID";
		/// <summary>
		/// The full names are computed once, when the class is first used, from the table name that
		/// CLASSNAME returns at that moment.
		/// </summary>
		public static readonly string GFDEFAULTLAYOUTSTORAGEIDFULL = CLASSNAME +"."+GFDEFAULTLAYOUTSTORAGEID;
		public const string NAME = "Name";
		public static readonly string NAMEFULL = CLASSNAME +"."+NAME;
		public const string GFLAYOUTSTORAGEID = "GFLayoutStorageID";
		public static readonly string GFLAYOUTSTORAGEIDFULL = CLASSNAME +"."+GFLAYOUTSTORAGEID;
		public const string ENTITYTYPE = "EntityType";
		public static readonly string ENTITYTYPEFULL = CLASSNAME +"."+ENTITYTYPE;

		public static readonly string[] PropertiesList
			= new string[] { 
			GFDEFAULTLAYOUTSTORAGEID, NAME, GFLAYOUTSTORAGEID, ENTITYTYPE
			};
	}
}
