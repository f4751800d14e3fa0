using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of TestSuitePersonEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class TestSuitePersonEntityInfo
	{
		public const string TESTSUITEPERSONID = "testSuitePersonID";
		public const string TESTSUITEID = "testSuiteID";
		public const string PERSONID = "personID";


		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<TestSuitePersonEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		public static readonly string TESTSUITEPERSONIDFULL = CLASSNAME + "." + TESTSUITEPERSONID;
		public static readonly string TESTSUITEIDFULL = CLASSNAME + "." + TESTSUITEID;
		public static readonly string PERSONIDFULL = CLASSNAME + "." + PERSONID;

		public static readonly string[] PropertiesList = {
			TESTSUITEPERSONID,
			TESTSUITEID,
			PERSONID
		};
	}
}
