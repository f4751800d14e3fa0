using System.Collections.Generic;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

using BrivoNor.MLD.BusinessObjects.Info;
namespace BrivoNor.MLD.BusinessObjects.Info
{
    /// <summary>
    /// This class provides information about ParameterGraphScalingEntity.
    /// </summary>
    public static class ParameterGraphScalingEntityInfo   {
        
        /// <summary>
        /// The class name of the ParameterGraphScaling.
        /// </summary>
        public static string CLASSNAME
        {
            get{
                
                // This is read on each access. The FULL fields keep whatever value it returned
                // when the class was first initialized.
                return DatabaseManager.Instance.GetDAC<ParameterGraphScalingEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        public const string PARAMETERGRAPHSCALINGID = "ParameterGraphScalingID";
        /// <summary>
        /// The fully qualified name of the ParameterGraphScalingID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string PARAMETERGRAPHSCALINGIDFULL = CLASSNAME + "." + PARAMETERGRAPHSCALINGID;
        /// <summary>
        /// YMIN, YMAX and the two auto-scale names are spelled the same as the user settings in
        /// Settings, so a text search for one finds both.
        /// </summary>
        public const string YMIN = "YMin";
        /// <summary>
        /// The fully qualified name of the YMin property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string YMINFULL = CLASSNAME + "." + YMIN;
        public const string YMAX = "YMax";
        /// <summary>
        /// The fully qualified name of the YMax property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string YMAXFULL = CLASSNAME + "." + YMAX;
        /// <summary>
        /// PropertiesList has six entries in declaration order, from the ID through ParameterID.
        /// </summary>
        public const string YMINAUTOSCALE = "YMinAutoScale";
        /// <summary>
        /// The fully qualified name of the YMinAutoScale property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string YMINAUTOSCALEFULL = CLASSNAME + "." + YMINAUTOSCALE;
        public const string YMAXAUTOSCALE = "YMaxAutoScale";
        /// <summary>
        /// The fully qualified name of the YMaxAutoScale property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string YMAXAUTOSCALEFULL = CLASSNAME + "." + YMAXAUTOSCALE;
        public const string PARAMETERID = "ParameterID";
        /// <summary>
        /// The fully qualified name of the ParameterID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string PARAMETERIDFULL = CLASSNAME + "." + PARAMETERID;

        /// <summary>
        /// This name is left out of PropertiesList and has no FULL form.
        /// </summary>
        public const string PARAMETEROBJ = "ParameterObj";
        
        /// <summary>
        /// List of all propertynames.
        /// </summary>
        public static readonly string[] PropertiesList =  new string[] { PARAMETERGRAPHSCALINGID, YMIN, YMAX, YMINAUTOSCALE, YMAXAUTOSCALE, PARAMETERID };
    }
}
