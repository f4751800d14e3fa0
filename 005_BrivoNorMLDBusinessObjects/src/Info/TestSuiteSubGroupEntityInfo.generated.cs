namespace BrivoNor.MLD.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;

	/// <summary>
	/// Definitions for the TestSuiteSubGroupEntity data entity.
	/// </summary>
	public static class TestSuiteSubGroupEntityInfo
	{

		/// <summary>
		/// Name of the TestSuiteSubGroupID property for this class.
		/// </summary>
		public const string TESTSUITESUBGROUPID = "TestSuiteSubGroupID";
		/// <summary>
		/// Name of the TestSuiteID property for this class.
		/// </summary>
		public const string TESTSUITEID = "TestSuiteID";
		/// <summary>
		/// Name of the SubGroupID property for this class.
		/// </summary>
		public const string SUBGROUPID = "SubGroupID";

		/// <summary>
		/// See <see cref="Entities.TestSuiteSubGroupEntity.TestSuiteObj"/> for a description of this member.
		/// </summary>
		public const string TESTSUITEOBJ = "TestSuiteObj";
		/// <summary>
		/// See <see cref="Entities.TestSuiteSubGroupEntity.SubGroupObj"/> for a description of this member.
		/// </summary>
		public const string SUBGROUPOBJ = "SubGroupObj";
		/// <summary>
		/// Name des Tabellennamens
		/// </summary>
		public static string CLASSNAME {
		    // The table name comes from the DAC metadata at every call, so it follows the naming
		    // of the current database and may not be a fixed string.
		    get {
		        return DatabaseManager.Instance.GetDAC<MLD.BusinessObjects.Entities.TestSuiteSubGroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
		    }
		}

		/// <summary>
		/// Fully qualified name of the TestSuiteSubGroupID property for this class.
		/// </summary>
		public static readonly string TESTSUITESUBGROUPIDFULL = CLASSNAME + "." + TESTSUITESUBGROUPID;
		/// <summary>
		/// Fully qualified name of the TestSuiteID property for this class.
		/// </summary>
		public static readonly string TESTSUITEIDFULL = CLASSNAME + "." + TESTSUITEID;
		/// <summary>
		/// Fully qualified name of the SubGroupID property for this class.
		/// </summary>
		public static readonly string SUBGROUPIDFULL = CLASSNAME + "." + SUBGROUPID;

		/// <summary>
		/// Names of the attributes of this entity.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			"TestSuiteSubGroupID",
			"TestSuiteID",
			"SubGroupID"
		};
	}
}
