namespace BrivoNor.MLD.BusinessObjects.Info
{
	#region AdviceVariableEntityInfo


	using BrivoNor.Businessobjects;

	using Entities = BrivoNor.MLD.BusinessObjects.Entities;
	using DAC = BrivoNor.MLD.BusinessObjects.DAC;


	
	/// <summary>
	/// Class with constants that can be used for faster coding, searching and optimizing relational properties of Entities.
	/// </summary>
	public static class AdviceVariableEntityInfo
	{
		/// <summary>
		///  Constant for the class
		/// </summary>
		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<Entities.AdviceVariableEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName ; }}
		

		/// <summary>
		///  Constant for the Operation Property "AdviceVariableID"
		/// </summary>
		public const string ADVICEVARIABLEID = "AdviceVariableID";
		/// <summary>
		///  Constant for the class Property "AdviceVariableID"
		/// </summary>
		public static readonly string ADVICEVARIABLEIDFULL = CLASSNAME + "." + ADVICEVARIABLEID;
		
		/// <summary>
		///  Constant for the Operation Property "Name"
		/// </summary>
		public const string NAME = "Name";
		/// <summary>
		///  Constant for the class Property "Name"
		/// </summary>
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		
		/// <summary>
		///  Constant for the Operation Property "Name_en"
		/// </summary>
		public const string NAME_EN = "Name_en";
		/// <summary>
		///  Constant for the class Property "Name_en"
		/// </summary>
		public static readonly string NAME_ENFULL = CLASSNAME + "." + NAME_EN;
		
		/// <summary>
		///  Constant for the Operation Property "DefaultValue"
		/// </summary>
		public const string DEFAULTVALUE = "DefaultValue";
		/// <summary>
		///  Constant for the class Property "DefaultValue"
		/// </summary>
		public static readonly string DEFAULTVALUEFULL = CLASSNAME + "." + DEFAULTVALUE;
		
		/// <summary>
		///  Constant for the Operation Property "ObjectIsDeleted"
		/// </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		/// <summary>
		///  Constant for the class Property "ObjectIsDeleted"
		/// </summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		
		/// <summary>
		///  Constant for the Operation Property "ObjectCreatedDateTime"
		/// </summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		/// <summary>
		///  Constant for the class Property "ObjectCreatedDateTime"
		/// </summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		
		/// <summary>
		///  Constant for the Operation Property "ObjectCreatedUserID"
		/// </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		/// <summary>
		///  Constant for the class Property "ObjectCreatedUserID"
		/// </summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		
		/// <summary>
		///  Constant for the Operation Property "ObjectChangedDateTime"
		/// </summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		/// <summary>
		///  Constant for the class Property "ObjectChangedDateTime"
		/// </summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		
		/// <summary>
		///  Constant for the Operation Property "ObjectChangedUserID"
		/// </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		///  Constant for the class Property "ObjectChangedUserID"
		/// </summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		
		/// <summary>
		///  Constant for the Operation Property "AdviceVariableValueLstObj"
		/// </summary>
		public const string ADVICEVARIABLEVALUELSTOBJ = "AdviceVariableValueLstObj";
		
		/// <summary>
		///  Constant for the Operation Property "VariableJumpConfigurationAssignmentLstObj"
		/// </summary>
		public const string VARIABLEJUMPCONFIGURATIONASSIGNMENTLSTOBJ = "VariableJumpConfigurationAssignmentLstObj";

		/// <summary>
		///  List of all simple properties
		/// </summary>
		public static readonly string[] PropertiesList = new string[] { ADVICEVARIABLEID, NAME, NAME_EN, DEFAULTVALUE, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
	}
			#endregion
}
