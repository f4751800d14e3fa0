/*
 * Gives the columns and relations of the category entity string names, so queries can refer to
 * them without literals. CLASSNAME asks the DatabaseManager's registered DAC for the table name on
 * every read. The ...FULL fields join that name, a dot and a column name once, during type
 * initialization. That happens no later than the first read of a static field, while reading a
 * const is inlined and does not trigger it. PropertiesList collects the column names in
 * declaration order and leaves out the ...OBJ relation names.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of CategoryEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class CategoryEntityInfo
	{
		/// <summary>
		/// Column names, used literally by whoever builds queries from them; changing one string
		/// changes every query that uses it.
		/// </summary>
		public const string CATEGORYID = "CategoryID";
		public const string COMPUTATIONTYPEID = "ComputationTypeID";
		public const string ISSPORTSPECIFIC = "IsSportSpecific";
		public const string NAME = "Name";
		public const string COLOR = "Color";
		public const string ASSEMBLYNAME = "AssemblyName";
		public const string PICTURE = "Picture";
		/// <summary>
		/// The five audit columns from ObjectIsDeleted to ObjectChangedUserID recur with identical
		/// strings in ExecutionEntityInfo, GroupCategoryEntityInfo and MotorActivityEntityInfo.
		/// </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// Four language variants each of title and description, always in the order DE, IT, EN,
		/// FR.
		/// </summary>
		public const string TITLEDE = "TitleDE";
		public const string TITLEIT = "TitleIT";
		public const string TITLEEN = "TitleEN";
		public const string TITLEFR = "TitleFR";
		public const string DESCRIPTIONDE = "DescriptionDE";
		public const string DESCRIPTIONIT = "DescriptionIT";
		public const string DESCRIPTIONEN = "DescriptionEN";
		public const string DESCRIPTIONFR = "DescriptionFR";

		/// <summary>
		/// Relation names ending in Obj, with LstObj for lists. None of them gets a FULL form or
		/// appears in PropertiesList.
		/// </summary>
		public const string COMPUTATIONTYPEOBJ = "ComputationTypeObj";
		public const string EXERCISELSTOBJ = "ExerciseLstObj";
		public const string GROUPCATEGORYLSTOBJ = "GroupCategoryLstObj";
		public const string SUBCATEGORYLSTOBJ = "SubCategoryLstObj";
		public const string TRAININGMODULELSTOBJ = "TrainingModuleLstObj";
		public const string CATEGORYEXECUTIONLSTOBJ = "CategoryExecutionLstObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Walks from the registered DAC through its business-object metadata and the last
				// type-specific metadata to the database-specific table name, recomputed on each
				// read rather than cached.
				return DatabaseManager.Instance.GetDAC<CategoryEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Computed once during type initialization: if the table name were T, this holds
		/// "T.CategoryID". A later change of CLASSNAME's result does not reach these fields. If the
		/// DAC lookup throws at this point, the type initializer fails and the whole class stays
		/// unusable.
		/// </summary>
		public static readonly string CATEGORYIDFULL = CLASSNAME + "." + CATEGORYID;
		public static readonly string COMPUTATIONTYPEIDFULL = CLASSNAME + "." + COMPUTATIONTYPEID;
		public static readonly string ISSPORTSPECIFICFULL = CLASSNAME + "." + ISSPORTSPECIFIC;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string COLORFULL = CLASSNAME + "." + COLOR;
		public static readonly string ASSEMBLYNAMEFULL = CLASSNAME + "." + ASSEMBLYNAME;
		public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		public static readonly string TITLEDEFULL = CLASSNAME + "." + TITLEDE;
		public static readonly string TITLEITFULL = CLASSNAME + "." + TITLEIT;
		public static readonly string TITLEENFULL = CLASSNAME + "." + TITLEEN;
		public static readonly string TITLEFRFULL = CLASSNAME + "." + TITLEFR;
		public static readonly string DESCRIPTIONDEFULL = CLASSNAME + "." + DESCRIPTIONDE;
		public static readonly string DESCRIPTIONITFULL = CLASSNAME + "." + DESCRIPTIONIT;
		public static readonly string DESCRIPTIONENFULL = CLASSNAME + "." + DESCRIPTIONEN;
		public static readonly string DESCRIPTIONFRFULL = CLASSNAME + "." + DESCRIPTIONFR;

		/// <summary>
		/// Holds exactly the twenty column names in declaration order. readonly fixes only the
		/// array reference, so any caller can still overwrite its elements.
		/// </summary>
		public static readonly string[] PropertiesList = {
			CATEGORYID,
			COMPUTATIONTYPEID,
			ISSPORTSPECIFIC,
			NAME,
			COLOR,
			ASSEMBLYNAME,
			PICTURE,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID,
			TITLEDE,
			TITLEIT,
			TITLEEN,
			TITLEFR,
			DESCRIPTIONDE,
			DESCRIPTIONIT,
			DESCRIPTIONEN,
			DESCRIPTIONFR
		};
	}
}
