/*
 * Holds the text names of the FieldEntity properties, so callers can refer to fields by name
 * instead of by hand-typed strings. The const names are literals fixed at compile time. Each FULL
 * variant is a plain name with the table name from CLASSNAME put in front, as in "<table
 * name>.FieldID".
 */
using System;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
    public static class FieldEntityInfo
    {
        #region CONSTANTS

        public const string FIELDID = "FieldID";

        public const string QUERYID = "QueryID";

        public const string DATATYPEID = "DataTypeID";

        public const string OPERATORID = "OperatorID";

        public const string VALUELISTID = "ValueListID";

        public const string FIELDNAMESQL = "FieldNameSQL";

        public const string FIELDTITLE = "FieldTitle";

        public const string ISACTIVE = "IsActive";

        public const string ISVISIBLE = "IsVisible";

        public const string ISNOTNULL = "IsNotNull";

        public const string DEFAULTVALUE = "DefaultValue";

        public const string SEQUENCENUMBER = "SequenceNumber";

        /// <summary>
        /// The four Obj names and SAVEDFIELDLSTOBJ have no FULL variant and are not part of
        /// PropertiesList.
        /// </summary>
        public const string DATATYPEOBJ = "DataTypeObj";

        public const string OPERATOROBJ = "OperatorObj";

        public const string QUERYOBJ = "QueryObj";

        public const string VALUELISTOBJ = "ValueListObj";

        public const string SAVEDFIELDLSTOBJ = "SavedFieldLstObj";

        /// <summary>
        /// Static readonly initializers run once, during type initialization, so the FULL strings
        /// keep the table name that CLASSNAME returned at that moment. Reading any of them, or
        /// PropertiesList, triggers that initialization and the DatabaseManager lookup; reading a
        /// const does not, because consts are inlined.
        /// </summary>
        public static readonly string FIELDIDFULL = CLASSNAME + ".FieldID";

        public static readonly string QUERYIDFULL = CLASSNAME + ".QueryID";

        public static readonly string DATATYPEIDFULL = CLASSNAME + ".DataTypeID";

        public static readonly string OPERATORIDFULL = CLASSNAME + ".OperatorID";

        public static readonly string VALUELISTIDFULL = CLASSNAME + ".ValueListID";

        public static readonly string FIELDNAMESQLFULL = CLASSNAME + ".FieldNameSQL";

        public static readonly string FIELDTITLEFULL = CLASSNAME + ".FieldTitle";

        public static readonly string ISACTIVEFULL = CLASSNAME + ".IsActive";

        public static readonly string ISVISIBLEFULL = CLASSNAME + ".IsVisible";

        public static readonly string ISNOTNULLFULL = CLASSNAME + ".IsNotNull";

        public static readonly string DEFAULTVALUEFULL = CLASSNAME + ".DefaultValue";

        public static readonly string SEQUENCENUMBERFULL = CLASSNAME + ".SequenceNumber";

        /// <summary>
        /// Lists the same twelve scalar names as the constants FIELDID through SEQUENCENUMBER, in
        /// the same order.
        /// </summary>
        public static readonly string[] PropertiesList = new String[] {
         "FieldID",
         "QueryID",
         "DataTypeID",
         "OperatorID",
         "ValueListID",
         "FieldNameSQL",
         "FieldTitle",
         "IsActive",
         "IsVisible",
         "IsNotNull",
         "DefaultValue",
         "SequenceNumber"
        };

        #endregion CONSTANTS

        #region ClassName Property

        /// <summary>
        /// Computed again on every get by asking the FieldEntity data access object for its table
        /// name in the database.
        /// </summary>
        public static string CLASSNAME
        {
            get { return Businessobjects.DatabaseManager.Instance.GetDAC<FieldEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }
        #endregion ClassName Property

    }
}
