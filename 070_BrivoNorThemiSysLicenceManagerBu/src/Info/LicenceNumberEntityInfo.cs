namespace BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Info
{
    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;
    using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities;

    /// <summary>
    /// This class provides static variables with information about the LicenceNumberEntity.
    /// </summary>
    public static class LicenceNumberEntityInfo
    {
        /// <summary>
        /// Gets the CLASSNAME, i.e. the names of the object stored in the database, typically the tablename.
        /// </summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<LicenceNumberEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

        /// <summary>
        /// Gets an array of strings with the names of the mapping properties.
        /// <remarks>The mapping properties are properties which represents the entities attributes in one or more tables in the database.</remarks>
        /// </summary>
        public static readonly string[] PropertiesList = new string[] { };
    }
}
