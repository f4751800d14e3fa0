/*
 * Holds the property names of ValueListTypeEntity as constants. The qualified forms are built from
 * the table name that the registered DAC's metadata reports, and they are fixed when the static
 * fields are first initialized.
 */
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
	/// <summary>
	/// Summary description for ValueListTypeEntityInfo.
	/// </summary>
	public static class ValueListTypeEntityInfo
	{
		public const string VALUELISTTYPEID = "ValueListTypeID";
		public static readonly string VALUELISTTYPEIDFULL = CLASSNAME + ".ValueListTypeID";
		public const string NAME = "Name";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		/// <summary>
		/// Read anew from the DAC metadata on each access, while the FULL fields keep the value
		/// seen at their initialization.
		/// </summary>
		public static string CLASSNAME
		{
			get { return DatabaseManager.Instance.GetDAC<ValueListTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}
		public const string VALUELISTLSTOBJ = "ValueListLstObj";

		/// <summary>List of all Properties of the Entity "ValueListType" </summary>
		public static readonly string[] PropertiesList = new string[] {
			VALUELISTTYPEID,
			NAME
		};
	}
}
