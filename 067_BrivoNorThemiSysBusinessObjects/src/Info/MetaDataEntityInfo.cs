/*
 * Holds the property names of MetaDataEntity as string constants, the same names prefixed with the
 * entity's database table name, and an array of the plain column property names. The short names
 * are compile-time constants. The prefixed forms are built from CLASSNAME, which asks
 * DatabaseManager for the DAC registered for MetaDataEntity and reads the table name from its last
 * type-specific metadata.
 */
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	public static class MetaDataEntityInfo
	{

		#region All Property ONLY (att_Name)

		/// <summary>
		/// Plain property names. These 18 constants match PropertiesList entry for entry and in the
		/// same order.
		/// </summary>
		public const string METADATAID = "MetaDataID";
		public const string DOCUMENTTYPEID = "DocumentTypeID";
		public const string METADATADATATYPEID = "MetaDataDataTypeID";
		public const string METADATAVALUELISTID = "MetaDataValueListID";
		public const string SEQUENCENUMBER = "SequenceNumber";
		public const string FIELDNAME = "FieldName";
		public const string FIELDTITLE = "FieldTitle";
		public const string FIELDDEFAULTVALUE = "FieldDefaultValue";
		public const string FIELDFORMAT = "FieldFormat";
		public const string ISACTIVE = "IsActive";
		public const string ISVISIBLE = "IsVisible";
		public const string ISVALUEREQUIRED = "IsValueRequired";
		public const string DESCRIPTION = "Description";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// Names of the properties that hold related objects or lists. They have no table-prefixed
		/// form and are not in PropertiesList.
		/// </summary>
		public const string DOCUMENTTYPEOBJ = "DocumentTypeObj";
		public const string METADATADATATYPEOBJ = "MetaDataDataTypeObj";
		public const string METADATAVALUELISTOBJ = "MetaDataValueListObj";
		public const string DOCUMENTMETADATAVALUELSTOBJ = "DocumentMetaDataValueLstObj";
		public const string METADATACONTROLPROPERTYLSTOBJ = "MetaDataControlPropertyLstObj";

		#endregion All Property ONLY (att_Name)


		#region All Property FULL (class.att_Name)

		/// <summary>
		/// Evaluated anew on every read, so it reports the table name the registered DAC gives at
		/// that moment.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<MetaDataEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		} 


		/// <summary>
		/// These static readonly fields are computed once, during type initialization, from the
		/// CLASSNAME value at that time, and later table name changes do not reach them.
		/// Initializing them therefore needs a MetaDataEntity DAC to be obtainable from
		/// DatabaseManager, which MetaDataDAC's constructor registers. With a table name T, this
		/// field holds "T.MetaDataID".
		/// </summary>
		public static readonly string METADATAIDFULL = CLASSNAME + ".MetaDataID";
		public static readonly string DOCUMENTTYPEIDFULL = CLASSNAME + ".DocumentTypeID";
		public static readonly string METADATADATATYPEIDFULL = CLASSNAME + ".MetaDataDataTypeID";
		public static readonly string METADATAVALUELISTIDFULL = CLASSNAME + ".MetaDataValueListID";
		public static readonly string SEQUENCENUMBERFULL = CLASSNAME + ".SequenceNumber";
		public static readonly string FIELDNAMEFULL = CLASSNAME + ".FieldName";
		public static readonly string FIELDTITLEFULL = CLASSNAME + ".FieldTitle";
		public static readonly string FIELDDEFAULTVALUEFULL = CLASSNAME + ".FieldDefaultValue";
		public static readonly string FIELDFORMATFULL = CLASSNAME + ".FieldFormat";
		public static readonly string ISACTIVEFULL = CLASSNAME + ".IsActive";
		public static readonly string ISVISIBLEFULL = CLASSNAME + ".IsVisible";
		public static readonly string ISVALUEREQUIREDFULL = CLASSNAME + ".IsValueRequired";
		public static readonly string DESCRIPTIONFULL = CLASSNAME + ".Description";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

		#endregion All Property FULL (class.att_Name)


		/// <summary>
		/// Lists only the column-backed properties, in the same order as the constants above. A new
		/// column property has to be added here, among the constants and among the FULL fields to
		/// keep the three in step.
		/// </summary>
		public static readonly string[] PropertiesList =
		{
			"MetaDataID",
			"DocumentTypeID",
			"MetaDataDataTypeID",
			"MetaDataValueListID",
			"SequenceNumber",
			"FieldName",
			"FieldTitle",
			"FieldDefaultValue",
			"FieldFormat",
			"IsActive",
			"IsVisible",
			"IsValueRequired",
			"Description",
			"ObjectIsDeleted",
			"ObjectCreatedDateTime",
			"ObjectCreatedUserID",
			"ObjectChangedDateTime",
			"ObjectChangedUserID",
		};

	}
}
