using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// <see cref="ActionAdviceEntity"/> DAC Class. This class includes common CUD operations. Also you can specify your FindBy and FindObjectBy methods in this class. 
	/// </summary>
	[DataObject(true)]
	public class ActionAdviceDAC : ActionAdviceDACBase
	{
		#region Constructors
		/// <summary>
		/// One shared instance is kept; creating it is not guarded by a lock.
		/// </summary>
		static private ActionAdviceDAC _instance = null;
		private ActionAdviceDAC(bool initializeLater) : base(initializeLater)
		{
			// Every construction registers itself with the database manager, so a second instance
			// would register a second time.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<ActionAdviceEntity> (this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				// Creates the instance with initializeLater set to true; if an instance already
				// exists, nothing changes.
				_instance = new ActionAdviceDAC(true);
			}
		}

		/// <summary>Instance property of DAC class, which gives you a lazy initialized static instance to the DAC class.</summary>
		public static ActionAdviceDAC Instance
		{
			get
			{
				// The first access creates and initializes the instance unless
				// CreateInstanceWithoutInitialization already made one, in which case that
				// existing instance is returned as it is.
				if (_instance == null) { _instance = new ActionAdviceDAC(false); }
				return _instance;
			}
		}
		#endregion

		#region CUD Methodes

		// These insert, update, and delete methods are useful when you use ObjectDataSources and you can directly bind them to GridViews, FormViews, DetailsView in order to take advantage of the IsNew property on your entity objects.
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ActionAdviceEntity _actionAdvice) { Instance.insert(_actionAdvice); }

		/// <summary>
		/// Forwards to the shared instance, so ObjectDataSource bindings use the registered DAC.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ActionAdviceEntity _actionAdvice) { Instance.update(_actionAdvice); }

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ActionAdviceEntity _actionAdvice) { Instance.delete(_actionAdvice); }

		#endregion

		#region User defined Find-methods
		#region All Find methods

        /// <summary>This function gives you all objects of the table from the database.</summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<ActionAdviceEntity> FindAllStatic()
		{
				// Loads every row in the table.
				return Instance.FindAll();
		}
		#endregion

		#endregion
	}
}
