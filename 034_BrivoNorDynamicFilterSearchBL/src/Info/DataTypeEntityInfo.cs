/*
 * Lists the DataType entity's property names as constants, together with table-qualified variants
 * and an ordered list of the five column properties. The table name is looked up through
 * DatabaseManager's registered DAC for DataTypeEntity.
 */
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
    /// <summary>
    /// InfoClass for DataType
    /// </summary>
    static public class DataTypeEntityInfo
    {
        /// <summary>
        /// Name of class.
        /// </summary>
        static public string CLASSNAME
        {
            get
            {
                // Evaluated on every read, so it reflects the DAC's current metadata. It needs a
                // DataTypeEntity DAC to be available from DatabaseManager.
                return DatabaseManager.Instance.GetDAC<DataTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        //--------------------------------------------------------------------
        // Names of properties in the businessobject.
        //--------------------------------------------------------------------
        public const string DATATYPEID = "DataTypeID";
        /// <summary>
        /// These are const values compiled into calling code, and they must match the property
        /// names that GetPropertyValue and SetPropertyValue switch on.
        /// </summary>
        public const string NAME = "Name";
        public const string ISPRIMITIVE = "IsPrimitive";
        public const string CONTROLCLASSNAME = "ControlClassName";
        public const string DATABOUNDCONTROLPROPERTY = "DataBoundControlProperty";
        /// <summary>
        /// The three list names are used for change notification after children are saved. They are
        /// not part of PropertiesList.
        /// </summary>
        public const string ALLOWEDOPERATORFORDATATYPELSTOBJ = "AllowedOperatorForDatatypeLstObj";
        public const string CONTROLPROPERTYLSTOBJ = "ControlPropertyLstObj";
        public const string FIELDLSTOBJ = "FieldLstObj";

        /// <summary>
        /// The FULL fields are computed once, when the class's static fields are first initialized,
        /// by calling CLASSNAME. A table name that changes later is not reflected. If the DAC
        /// lookup is unavailable at that moment, the lookup can fail during type initialization.
        /// </summary>
        static public readonly string DATATYPEIDFULL = CLASSNAME + "." + DATATYPEID;
        static public readonly string NAMEFULL = CLASSNAME + "." + NAME;
        static public readonly string ISPRIMITIVEFULL = CLASSNAME + "." + ISPRIMITIVE;
        static public readonly string CONTROLCLASSNAMEFULL = CLASSNAME + "." + CONTROLCLASSNAME;
        static public readonly string DATABOUNDCONTROLPROPERTYFULL = CLASSNAME + "." + DATABOUNDCONTROLPROPERTY;

        /// <summary>
        /// Holds only the five scalar properties, in the same order as the GetPropertyValue switch.
        /// For example, element 0 is "DataTypeID" and element 4 is "DataBoundControlProperty".
        /// </summary>
        static public readonly string[] PropertiesList = new string[]
        {   DATATYPEID,
        	NAME,
        	ISPRIMITIVE,
        	CONTROLCLASSNAME,
        	DATABOUNDCONTROLPROPERTY
 };
    }
}
