/*
 * Holds the property names of AdviceParameterEntity as constants, plus table-qualified column
 * names built from the table name that the registered DAC's metadata reports. CLASSNAME is looked
 * up again on every read.
 */
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
    ///<summary>
    /// Class AdviceParameter.<br>
    /// *** DO NEVER CHANGE ANYTHING IN THIS FILE (GENERATED CODE) ***
	///</summary>
    public static class AdviceParameterEntityInfo
    {
        #region Class Constants
        public const string ADVICEPARAMETERID = "AdviceParameterID";
        public const string ADVICEID = "AdviceID";
        public const string PARAMETERID = "ParameterID";
        /// <summary>
        /// ADVICEOBJ and PARAMETEROBJ have no FULL form and are left out of PropertiesList.
        /// </summary>
        public const string ADVICEOBJ = "AdviceObj";
        public const string PARAMETEROBJ = "ParameterObj";
        #endregion

        #region Dynamically evaluated constants
	    public static string CLASSNAME
	    {
            get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<AdviceParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
	    }

        /// <summary>
        /// These static readonly fields are computed once, at type initialization, by reading
        /// CLASSNAME. The AdviceParameterEntity DAC must therefore be available from
        /// DatabaseManager before any static field of this class is first used, and later metadata
        /// changes are not reflected.
        /// </summary>
        public static readonly string ADVICEPARAMETERIDFULL = CLASSNAME + ".AdviceParameterID";
        public static readonly string ADVICEIDFULL = CLASSNAME + ".AdviceID";
        public static readonly string PARAMETERIDFULL = CLASSNAME + ".ParameterID";
        #endregion

        #region Properties List
        /// <summary>
        /// Contains only the three column properties, in the order key, AdviceID, ParameterID.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] {
            ADVICEPARAMETERID,
            ADVICEID,
            PARAMETERID,
        };
        #endregion
	} //class
} //namespace
