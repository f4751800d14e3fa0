/*
 * Holds the property names of the Aktionsformen entity as string constants. It also holds the same
 * names qualified with the table name, for use in queries. The table name comes from the DAC
 * registered with DatabaseManager. The FULL fields are computed once when the class first
 * initializes, so they depend on that DAC already being available then.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD_old.BusinessObjects.Info {
	public static class AktionsformenEntityInfo {
		public const string ID = "ID";
		public const string NAME_DE = "Name_de";
		public const string NAME_EN = "Name_en";
		public const string NAME_FR = "Name_fr";
		public const string NAME_IT = "Name_it";
		public const string AKTIONLSTOBJ = "AktionLstObj";

		public static string CLASSNAME {
			get {
				// Looks the name up again on every call, unlike the FULL fields, which hold the
				// value from initialization.
				return DatabaseManager.Instance.GetDAC<BrivoNor.MLD_old.BusinessObjects.Entities.AktionsformenEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		public static readonly string IDFULL = CLASSNAME + "." + ID;
		public static readonly string NAME_DEFULL = CLASSNAME + "." + NAME_DE;
		public static readonly string NAME_ENFULL = CLASSNAME + "." + NAME_EN;
		public static readonly string NAME_FRFULL = CLASSNAME + "." + NAME_FR;
		public static readonly string NAME_ITFULL = CLASSNAME + "." + NAME_IT;

		/// <summary>
		/// Lists only the column properties; AKTIONLSTOBJ names the linked list and is left out.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			ID,
			NAME_DE,
			NAME_EN,
			NAME_FR,
			NAME_IT,
		};
	}
}
