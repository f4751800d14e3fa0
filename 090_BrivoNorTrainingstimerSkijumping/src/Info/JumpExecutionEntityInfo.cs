using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Businessobjects;
using System.Data.Common;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Info
{
	/// <summary>
	/// This class holds all the information related to the business object jump execution entity.
	/// The information can be used by the widgets or user controls to populate their properties
	/// according to the associated business object.
	/// </summary>
    public static class JumpExecutionEntityInfo
	{
		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// ID = JumpExecutionID Property name.
		/// </summary>
		public const string JUMPEXECUTIONID = "JumpExecutionID"; 

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// NAME = Name Property name.
		/// </summary>
		public const string NAME = "Name";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// TITLE = Title Property name.
		/// </summary>
		public const string TITLE = "Title";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// PICTURE = Picture Property name.
		/// </summary>
		public const string PICTURE = "Picture";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// SEQUERNCENUMBER = SequernceNumber Property name.
		/// </summary>
		public const string SEQUERNCENUMBER = "SequernceNumber";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// EXERCISEPARAMETERLSTOBJ = ExerciseParameterLstObj Property name.
		/// </summary>
		public const string EXERCISEPARAMETERLSTOBJ = "ExerciseParameterLstObj";

		/// <summary>
		/// The class name of this object.
		/// </summary>
		public static string CLASSNAME {
			// The FULL fields join this value with a dot and the property name. For example, a
			// table name of "JE" gives "JE.JumpExecutionID" and "JE.SequernceNumber". A later
			// change of table name does not reach those fields, while this property reflects it at
			// once. The spelling "SequernceNumber" must stay identical in the constant, its FULL
			// field and PropertiesList, because these strings are matched against mapped names.
			get
			{
				// Returns the database-specific table name of the last type-specific metadata, not
				// a class name, so the value depends on the active database mapping. It is read on
				// every access, so callers of this property always see the current mapping. The
				// static readonly FULL fields below instead capture it once, when the type
				// initializer runs on first use of this class. If DatabaseManager.Instance or the
				// data access object is not ready at that moment, the initializer fails and every
				// later access to the class throws TypeInitializationException.
				return DatabaseManager.Instance.GetDAC<JumpExecutionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// Must match the ClassName property of the ORComMapping
		/// ID = JumpExecutionID Property name.
		/// </summary>
        public static readonly string JUMPEXECUTIONIDFULL = CLASSNAME + ".JumpExecutionID";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// Must match the ClassName property of the ORComMapping
		/// NAME = Name Property name.
		/// </summary>
        public static readonly string NAMEFULL = CLASSNAME + ".Name";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// Must match the ClassName property of the ORComMapping
		/// TITLE = Title Property name.
		/// </summary>
        public static readonly string TITLEFULL = CLASSNAME + ".Title";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// Must match the ClassName property of the ORComMapping
		/// PICTURE = Picture Property name.
		/// </summary>
        public static readonly string PICTUREFULL = CLASSNAME + ".Picture";

		/// <summary>
		/// The fully qualified name of the JumpExecutionEntity class, which is the actual class of the businessobject 
		/// Must match the ClassName property of the ORComMapping
		/// SEQUERNCENUMBER = SequernceNumber Property name.
		/// </summary>
        public static readonly string SEQUERNCENUMBERFULL = CLASSNAME + ".SequernceNumber";


        /// <summary>
		/// An array which holds all the properties of the class. This is usefull when generating
		/// a class that must match the table containing the colums.
		/// </summary>
		public static readonly string[] PropertiesList = { "JumpExecutionID", "Name", "Title", "Picture", "SequernceNumber" };

	} 
} 
