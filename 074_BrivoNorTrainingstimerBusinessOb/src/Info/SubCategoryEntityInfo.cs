/*
 * Holds fixed name strings for the SubCategoryEntity business object so that queries and bindings
 * do not repeat literal property names. The constants hold bare property names. The FULL fields
 * prefix each name with the table name, which is read from the entity's data access metadata.
 * PropertiesList repeats the fourteen stored column names in declaration order and leaves out the
 * two object-reference names.
 */
#region

using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

#endregion

namespace BrivoNor.Trainingstimer.BusinessObjects.Info{
	/// <summary>
	/// Enthält statische Informationen über das Businessobject "SubCategoryEntity".
	/// Diese Informationen wurden bei der Generierung angelegt und sollten deswegen auch 
	/// nicht geändert werden.
	/// </summary>
	public static class SubCategoryEntityInfo
	{
        /// <summary>
        /// These are compile-time constants, so using them does not run the class's static
        /// initialization or touch the database manager.
        /// </summary>
        public const string SUBCATEGORYID = "SubCategoryID";
		public const string CATEGORYID = "CategoryID";
		public const string NAME = "Name";
		public const string DESCRIPTION = "Description";
		public const string PICTURE = "Picture";
		public const string SPECIFICPARAMETERMIN = "SpecificParameterMin";
		public const string SPECIFICPARAMETERMAX = "SpecificParameterMax";
		public const string QUALITYRATING = "QualityRating";
		public const string SEQUENCENUMBER = "SequenceNumber";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// Names of navigation properties rather than stored columns; they have no FULL form and
		/// are not in PropertiesList.
		/// </summary>
		public const string CATEGORYOBJ = "CategoryObj";
		public const string EXERCISEPARAMETERLSTOBJ = "ExerciseParameterLstObj";


        /// <summary>
        /// Each FULL value is computed once, when the class is first initialized, from CLASSNAME;
        /// with table name T this gives "T.SubCategoryID". The SubCategoryEntity DAC must therefore
        /// be registered before first use, and later changes to the table name are not reflected.
        /// </summary>
        public static readonly string SUBCATEGORYIDFULL = CLASSNAME + @"." + "SubCategoryID";
		public static readonly string CATEGORYIDFULL = CLASSNAME + @"." + "CategoryID";
		public static readonly string NAMEFULL = CLASSNAME + @"." + "Name";
		public static readonly string DESCRIPTIONFULL = CLASSNAME + @"." + "Description";
		public static readonly string PICTUREFULL = CLASSNAME + @"." + "Picture";
		public static readonly string SPECIFICPARAMETERMINFULL = CLASSNAME + @"." + "SpecificParameterMin";
		public static readonly string SPECIFICPARAMETERMAXFULL = CLASSNAME + @"." + "SpecificParameterMax";
		public static readonly string QUALITYRATINGFULL = CLASSNAME + @"." + "QualityRating";
		public static readonly string SEQUENCENUMBERFULL = CLASSNAME + @"." + "SequenceNumber";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + @"." + "ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + @"." + "ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + @"." + "ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + @"." + "ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + @"." + "ObjectChangedUserID";

		/// <summary>
		/// Liefert den Namen dieser Klasse.
		/// </summary>
		public static string CLASSNAME
		{
			// Evaluated on every access, unlike the FULL fields, by asking the DatabaseManager for
			// the SubCategoryEntity DAC and reading the database-specific table name from its last
			// type-specific metadata.
			get { return DatabaseManager.Instance.GetDAC<SubCategoryEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}

		/// <summary>
        /// Die Liste enthält sämtliche Eigenschaften der Klasse.
		/// </summary>
		public static readonly string[] PropertiesList = {
            "SubCategoryID", 
			"CategoryID", 
			"Name", 
			"Description", 
			"Picture", 
			"SpecificParameterMin", 
			"SpecificParameterMax", 
			"QualityRating", 
			"SequenceNumber", 
			"ObjectIsDeleted", 
			"ObjectCreatedDateTime", 
			"ObjectCreatedUserID", 
			"ObjectChangedDateTime", 
			"ObjectChangedUserID", 
		};
	}
}
