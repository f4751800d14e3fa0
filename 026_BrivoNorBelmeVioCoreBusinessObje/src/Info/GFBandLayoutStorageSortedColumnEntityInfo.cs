namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

	/// <summary>
	/// Contains informations about GFBandLayoutStorageSortedColumn.
	/// </summary>
	public static class GFBandLayoutStorageSortedColumnEntityInfo
	{
		/// <summary>
		/// Name of class.
		/// </summary>
		/// <value>Name of class.</value>
		public static string CLASSNAME
		{
			get
			{
				// Computed on each call from the registered DAC metadata, so it gives the table
				// name as the current database names it.
				return Businessobjects.DatabaseManager.Instance.GetDAC<GFBandLayoutStorageSortedColumnEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		/// <summary>
		/// Name of property GFBandLayoutStorageSortedColumnID.
		/// </summary>
		/// <value>Name of property GFBandLayoutStorageSortedColumnID.</value>
		public static readonly string GFBANDLAYOUTSTORAGESORTEDCOLUMNIDFULL = CLASSNAME + ".GFBandLayoutStorageSortedColumnID";

		/// <summary>
		/// Name of property GFColumnID.
		/// </summary>
		/// <value>Name of property GFColumnID.</value>
		public static readonly string GFCOLUMNIDFULL = CLASSNAME + ".GFColumnID";

		/// <summary>
		/// Name of property GFBandLayoutStorageID.
		/// </summary>
		/// <value>Name of property GFBandLayoutStorageID.</value>
		public static readonly string GFBANDLAYOUTSTORAGEIDFULL = CLASSNAME + ".GFBandLayoutStorageID";

		/// <summary>
		/// Name of property SequenceNumber.
		/// </summary>
		/// <value>Name of property SequenceNumber.</value>
		public static readonly string SEQUENCENUMBERFULL = CLASSNAME + ".SequenceNumber";

		/// <summary>
		/// Name of property Descending.
		/// </summary>
		/// <value>Name of property Descending.</value>
		public static readonly string DESCENDINGFULL = CLASSNAME + ".Descending";

		/// <summary>
		/// Name of property IsGrouped.
		/// </summary>
		/// <value>Name of property IsGrouped.</value>
		public static readonly string ISGROUPEDFULL = CLASSNAME + ".IsGrouped";

		/// <summary>
		/// Name of property GFBandLayoutStorage.
		/// </summary>
		/// <value>Name of property GFBandLayoutStorage.</value>
		public const string GFBANDLAYOUTSTORAGEOBJ = "GFBandLayoutStorageObj";

		/// <summary>
		/// Name of property GFColumn.
		/// </summary>
		/// <value>Name of property GFColumn.</value>
		public const string GFCOLUMNOBJ = "GFColumnObj";

		/// <summary>
		/// Name of property GFBandLayoutStorageSortedColumnID.
		/// </summary>
		/// <value>Name of property GFBandLayoutStorageSortedColumnID.</value>
		public const string GFBANDLAYOUTSTORAGESORTEDCOLUMNID = "GFBandLayoutStorageSortedColumnID";

		/// <summary>
		/// Name of property GFColumnID.
		/// </summary>
		/// <value>Name of property GFColumnID.</value>
		public const string GFCOLUMNID = "GFColumnID";

		/// <summary>
		/// Name of property GFBandLayoutStorageID.
		/// </summary>
		/// <value>Name of property GFBandLayoutStorageID.</value>
		public const string GFBANDLAYOUTSTORAGEID = "GFBandLayoutStorageID";

		/// <summary>
		/// Name of property SequenceNumber.
		/// </summary>
		/// <value>Name of property SequenceNumber.</value>
		public const string SEQUENCENUMBER = "SequenceNumber";

		/// <summary>
		/// Name of property Descending.
		/// </summary>
		/// <value>Name of property Descending.</value>
		public const string DESCENDING = "Descending";

		/// <summary>
		/// Name of property IsGrouped.
		/// </summary>
		/// <value>Name of property IsGrouped.</value>
		public const string ISGROUPED = "IsGrouped";

		/// <summary>
		/// Name of properties list
		/// </summary>
		/// <value>Name of properties</value>
		public static readonly string[] PropertiesList = { "GFBandLayoutStorageSortedColumnID", "GFColumnID", "GFBandLayoutStorageID", "SequenceNumber", "Descending", "IsGrouped" };
	}
}
