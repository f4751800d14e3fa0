using System.Collections.Generic;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

using BrivoNor.MLD.BusinessObjects.Info;
namespace BrivoNor.MLD.BusinessObjects.Info
{
    /// <summary>
    /// This class provides information about ConfigurationObjectEntity.
    /// </summary>
    public static class ConfigurationObjectEntityInfo   {
        
        /// <summary>
        /// The class name of the ConfigurationObject.
        /// </summary>
        public static string CLASSNAME
        {
            get{
                
                // As in the other Info classes, the table name comes from the data-access
                // metadata. It is fixed into CONFIGURATIONOBJECTIDFULL and SERIALIZEDOBJECTFULL at
                // type initialization.
                return DatabaseManager.Instance.GetDAC<ConfigurationObjectEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        public const string CONFIGURATIONOBJECTID = "ConfigurationObjectID";
        /// <summary>
        /// The fully qualified name of the ConfigurationObjectID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string CONFIGURATIONOBJECTIDFULL = CLASSNAME + "." + CONFIGURATIONOBJECTID;
        public const string SERIALIZEDOBJECT = "SerializedObject";
        /// <summary>
        /// The fully qualified name of the SerializedObject property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string SERIALIZEDOBJECTFULL = CLASSNAME + "." + SERIALIZEDOBJECT;

        /// <summary>
        /// TESTSUITELSTOBJ is not in PropertiesList, which has only the two column names. This
        /// entity has no audit columns.
        /// </summary>
        public const string TESTSUITELSTOBJ = "TestSuiteLstObj";
        
        /// <summary>
        /// List of all propertynames.
        /// </summary>
        public static readonly string[] PropertiesList =  new string[] { CONFIGURATIONOBJECTID, SERIALIZEDOBJECT };
    }
}
