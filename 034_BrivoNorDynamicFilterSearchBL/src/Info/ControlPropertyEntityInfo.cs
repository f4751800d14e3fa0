/*
 * Constant names of the ControlProperty properties and their table-qualified forms, for use in
 * finders, sorters and generic property access.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
    public static class ControlPropertyEntityInfo
    {
        /// <summary>
        /// Read from the registered DAC's metadata on every access, so it follows the
        /// database-specific table name.
        /// </summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ControlPropertyEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

        public const String CONTROLPROPERTYID = "ControlPropertyID";
        public const String NAME = "Name";
        public const String VALUE = "Value";
        public const String DATATYPEID = "DataTypeID";
        public const String DATATYPEOBJ = "DataTypeObj";

        /// <summary>
        /// These static readonly values are computed once, when the class is first initialized.
        /// They capture the table name as it is at that moment.
        /// </summary>
        public static readonly String CONTROLPROPERTYIDFULL = CLASSNAME + "." + CONTROLPROPERTYID;
        public static readonly String NAMEFULL = CLASSNAME + "." + NAME;
        public static readonly String VALUEFULL = CLASSNAME + "." + VALUE;
        public static readonly String DATATYPEIDFULL = CLASSNAME + "." + DATATYPEID;

        /// <summary>
        /// Lists only the four persisted columns. DATATYPEOBJ is left out.
        /// </summary>
        public static readonly string[] PropertiesList = new String[] { ControlPropertyEntityInfo.CONTROLPROPERTYID, ControlPropertyEntityInfo.NAME, ControlPropertyEntityInfo.VALUE, ControlPropertyEntityInfo.DATATYPEID };
    }
}
