/*
 * Names the eleven AdviceEntity columns as string constants, both bare and qualified as
 * table.column. The table name is read from the DAC that DatabaseManager holds for AdviceEntity.
 * The qualified forms are static readonly fields computed from that name once, when the class
 * initializes.
 */
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of AdviceEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class AdviceEntityInfo
	{
		public const string ADVICEID = "adviceID";
		public const string NAME = "name";
		public const string NAME_EN = "name_en";
		public const string NAME_FR = "name_fr";
		public const string NAME_IT = "name_it";
		public const string FORMULA = "formula";
		public const string OBJECTISDELETED = "objectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "objectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "objectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "objectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "objectChangedUserID";


		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Evaluated anew on every access, unlike the FULL fields below, which keep the
				// name read at type initialization.
				return DatabaseManager.Instance.GetDAC<AdviceEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// These fields are set when the class initializes, at the latest on the first read of one
		/// of them, so the AdviceEntity DAC must be registered with DatabaseManager by then.
		/// Reading the consts above does not need that. With a table name T, ADVICEIDFULL is
		/// "T.adviceID".
		/// </summary>
		public static readonly string ADVICEIDFULL = CLASSNAME + "." + ADVICEID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string NAME_ENFULL = CLASSNAME + "." + NAME_EN;
		public static readonly string NAME_FRFULL = CLASSNAME + "." + NAME_FR;
		public static readonly string NAME_ITFULL = CLASSNAME + "." + NAME_IT;
		public static readonly string FORMULAFULL = CLASSNAME + "." + FORMULA;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// Holds the bare names in declaration order, eleven entries, without the table prefix.
		/// </summary>
		public static readonly string[] PropertiesList = {
			ADVICEID,
			NAME,
			NAME_EN,
			NAME_FR,
			NAME_IT,
			FORMULA,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
	}
}
