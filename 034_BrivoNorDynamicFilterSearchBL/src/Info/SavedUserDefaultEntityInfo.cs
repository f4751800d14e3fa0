/*
 * Property name constants for SavedUserDefaultEntity, used by its GetPropertyValue and
 * SetPropertyValue, plus table-qualified column names.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
	public static class SavedUserDefaultEntityInfo
    {
        public const String SAVEDUSERDEFAULTID = "SavedUserDefaultID";
        public const String SAVEDID = "SavedID";
        public const String USERDATA = "UserData";
        public const String SAVEDOBJ = "SavedObj";

		/// <summary>
		/// Read from the registered DAC's metadata on every access.
		/// </summary>
		public static String CLASSNAME{ get { return (DatabaseManager.Instance.GetDAC<SavedUserDefaultEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName); } }

        /// <summary>
        /// Computed once, when the class is initialized. With a table name T, this value is
        /// T.SavedUserDefaultID.
        /// </summary>
        public readonly static String SAVEDUSERDEFAULTIDFULL = CLASSNAME + "." + SAVEDUSERDEFAULTID;
        public readonly static String SAVEDIDFULL = CLASSNAME + "." + SAVEDID;
        public readonly static String USERDATAFULL = CLASSNAME + "." + USERDATA;

        /// <summary>
        /// Lists only the three persistent fields; SAVEDOBJ is left out.
        /// </summary>
        public readonly static String[] PropertiesList = new String[] {
                                 SAVEDUSERDEFAULTID,
                                 SAVEDID,
								USERDATA};
	}
}
