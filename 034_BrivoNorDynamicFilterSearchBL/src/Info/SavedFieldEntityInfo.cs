/*
 * Names the SavedField columns and relations as string constants and builds table-qualified forms
 * of the column names for queries. CLASSNAME fetches the table name from the DAC registered with
 * DatabaseManager on every access. The FULL fields read it only once, when the class's static
 * fields are initialized, so the SavedFieldEntity DAC must be registered by then. Each FULL value
 * is the table name, a dot and the column name; for example, a table named T gives T.SavedID.
 */
namespace BrivoNor.DynamicFilterSearch.BL.Info {
    using BrivoNor.Businessobjects;
    using BrivoNor.DynamicFilterSearch.BL.Entities;

    public static class SavedFieldEntityInfo {


        public const string SAVEDFIELDID = "SavedFieldID"; 
        public const string SAVEDID = "SavedID"; 
        public const string FIELDID = "FieldID"; 
        public const string OPERATORID = "OperatorID"; 
        public const string DEFAULTVALUE = "DefaultValue"; 
        public const string LOGICOR = "LogicOr"; 
        public const string OPENINGBRACKETS = "OpeningBrackets"; 
        public const string CLOSINGBRACKETS = "ClosingBrackets"; 

        // relations

        public const string FIELDOBJ = "FieldObj";
        public const string OPERATOROBJ = "OperatorObj";
        public const string SAVEDOBJ = "SavedObj";

        public static string CLASSNAME {
            get {
                return DatabaseManager.Instance.GetDAC<SavedFieldEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        // full qualified properties, as used by queries

        public static readonly string SAVEDFIELDIDFULL = CLASSNAME + "." + SAVEDFIELDID;
        public static readonly string SAVEDIDFULL = CLASSNAME + "." + SAVEDID;
        public static readonly string FIELDIDFULL = CLASSNAME + "." + FIELDID;
        public static readonly string OPERATORIDFULL = CLASSNAME + "." + OPERATORID;
        public static readonly string DEFAULTVALUEFULL = CLASSNAME + "." + DEFAULTVALUE;
        public static readonly string LOGICORFULL = CLASSNAME + "." + LOGICOR;
        public static readonly string OPENINGBRACKETSFULL = CLASSNAME + "." + OPENINGBRACKETS;
        public static readonly string CLOSINGBRACKETSFULL = CLASSNAME + "." + CLOSINGBRACKETS;

        /// <summary>
        /// Lists the column names in the same order as the reader calls in
        /// SavedFieldDACBase.createObject.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] {
            SAVEDFIELDID,
            SAVEDID,
            FIELDID,
            OPERATORID,
            DEFAULTVALUE,
            LOGICOR,
            OPENINGBRACKETS,
            CLOSINGBRACKETS
        };
    }
}
