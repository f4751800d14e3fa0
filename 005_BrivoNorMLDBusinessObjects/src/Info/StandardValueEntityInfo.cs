using System.Collections.Generic;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

using BrivoNor.MLD.BusinessObjects.Info;
namespace BrivoNor.MLD.BusinessObjects.Info
{
    /// <summary>
    /// This class provides information about StandardValueEntity.
    /// </summary>
    public static class StandardValueEntityInfo   {
        
        /// <summary>
        /// The class name of the StandardValue.
        /// </summary>
        public static string CLASSNAME
        {
            // This is not a constant. The table name is read from the data-access metadata on
            // every access, so it follows whatever name the database layer reports.
            get{
                
                // Every FULL field below is static readonly and is built from this getter once,
                // during type initialization. Those names keep the table name from that moment,
                // while CLASSNAME itself is reread each time. If this lookup throws during that
                // initialization, every later use of the class fails with a
                // TypeInitializationException.
                return DatabaseManager.Instance.GetDAC<StandardValueEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// Constants are copied into calling assemblies at compile time. Changing a value here
        /// means rebuilding those assemblies, and the string must still match the mapped property
        /// name.
        /// </summary>
        public const string STANDARDVALUEID = "StandardValueID";
        /// <summary>
        /// The fully qualified name of the StandardValueID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string STANDARDVALUEIDFULL = CLASSNAME + "." + STANDARDVALUEID;
        public const string NAME = "Name";
        /// <summary>
        /// The fully qualified name of the Name property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
        /// <summary>
        /// The localized name columns follow the pattern Name_ plus a two-letter suffix. A new
        /// language needs its own constant, FULL field and PropertiesList entry.
        /// </summary>
        public const string NAME_EN = "Name_en";
        /// <summary>
        /// The fully qualified name of the Name_en property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string NAME_ENFULL = CLASSNAME + "." + NAME_EN;
        public const string NAME_FR = "Name_fr";
        /// <summary>
        /// The fully qualified name of the Name_fr property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string NAME_FRFULL = CLASSNAME + "." + NAME_FR;
        public const string NAME_IT = "Name_it";
        /// <summary>
        /// The fully qualified name of the Name_it property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string NAME_ITFULL = CLASSNAME + "." + NAME_IT;
        public const string STANDARDVALUEDEFINITION = "StandardValueDefinition";
        /// <summary>
        /// The fully qualified name of the StandardValueDefinition property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string STANDARDVALUEDEFINITIONFULL = CLASSNAME + "." + STANDARDVALUEDEFINITION;
        public const string ACTIONID = "ActionID";
        /// <summary>
        /// The fully qualified name of the ActionID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string ACTIONIDFULL = CLASSNAME + "." + ACTIONID;
        public const string GROUPID = "GroupID";
        /// <summary>
        /// The fully qualified name of the GroupID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string GROUPIDFULL = CLASSNAME + "." + GROUPID;
        /// <summary>
        /// The four audit columns from here on share their names with other entities. Only the FULL
        /// forms tell them apart in a query that joins tables.
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        /// <summary>
        /// The fully qualified name of the ObjectCreatedDateTime property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        /// <summary>
        /// The fully qualified name of the ObjectCreatedUserID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        /// <summary>
        /// The fully qualified name of the ObjectChangedDateTime property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// The fully qualified name of the ObjectChangedUserID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// ACTIONOBJ and GROUPOBJ are left out of PropertiesList and get no FULL form.
        /// PropertiesList holds only the twelve plain names, in declaration order, without the
        /// table prefix.
        /// </summary>
        public const string ACTIONOBJ = "ActionObj";
        public const string GROUPOBJ = "GroupObj";
        
        /// <summary>
        /// List of all propertynames.
        /// </summary>
        public static readonly string[] PropertiesList =  new string[] { STANDARDVALUEID, NAME, NAME_EN, NAME_FR, NAME_IT, STANDARDVALUEDEFINITION, ACTIONID, GROUPID, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
    }
}
