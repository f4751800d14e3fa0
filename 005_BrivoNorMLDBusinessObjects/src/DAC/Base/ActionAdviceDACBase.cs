using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base class to <see cref="ActionAdviceDAC"/>.
	/// </summary>
	public abstract class ActionAdviceDACBase : BusinessObjectDAC<ActionAdviceEntity>
	{
		#region Constructors
		/// <summary>Initializes a new instance of the ActionAdviceDACBase class.</summary>
		public ActionAdviceDACBase(bool initializeLater) : base(initializeLater)
		{
		}
		#endregion

		#region Protected methods

		/// <summary>Creates a new entity object and assigns column values from given IPReader to private fields.</summary>
		protected override ActionAdviceEntity createObject(IPReader ipr)
		{
			// The true flag marks the object as loaded from the database; the column names must
			// match the table exactly.
			return new ActionAdviceEntity(true, ipr.Database
																, ipr.GetGuid("ActionAdviceID")
																, ipr.GetGuid("ActionID")
																, ipr.GetGuid("AdviceID")
																);
		}

		#endregion

		#region Public Find methods
		/// <summary>
		/// This function accepts all the fields of the Business Object and unqiuely identifies the row in the database and returns the ActionAdvice object.
		/// </summary>
		public virtual ActionAdviceEntity FindByActionAdviceID(System.Guid actionAdviceID)
		{
			// Uses the default database environment, in the same way as the other overloads that
			// take no Database.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, actionAdviceID);
		}

		/// <summary>
		/// This function accepts all the fields of the Business Object and unqiuely identifies the row in the database and returns the ActionAdvice object.
		/// </summary>
		public virtual ActionAdviceEntity FindByActionAdviceID(Database database, System.Guid actionAdviceID)
		{
			return FindBySinglePrimaryKey(database, actionAdviceID);
		}

		/// <summary>
		/// This function accepts all the fields of the Business Object and unqiuely identifies the row in the database and returns the ActionAdvice object.
		/// </summary>
		public virtual ActionAdviceEntity FindByPrimaryKey(Database database, System.Guid actionAdviceID)
		{
			return FindBySinglePrimaryKey(database, actionAdviceID);
		}

		public virtual ActionAdviceEntity FindByPrimaryKey(System.Guid actionAdviceID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, actionAdviceID);
		}

		#endregion

		#region Public FindBy lists

		public virtual List<ActionAdviceEntity> FindByActionID(System.Guid actionID)
		{
		  return FindByActionID(DefaultDBEnvironment.Database, actionID);
		}

		public virtual List<ActionAdviceEntity> FindByActionID(Database database,System.Guid actionID)
		{
		  // Returns every link to the given action, found by matching the ActionID column.
		  return FindByField(database, "ActionID", actionID);
		}

		public virtual List<ActionAdviceEntity> FindByAdviceID(System.Guid adviceID)
		{
		  return FindByAdviceID(DefaultDBEnvironment.Database, adviceID);
		}

		public virtual List<ActionAdviceEntity> FindByAdviceID(Database database,System.Guid adviceID)
		{
		  // This is the query the advice record uses to load its ActionAdviceLstObj lazily.
		  return FindByField(database, "AdviceID", adviceID);
		}


		#endregion
	}
}
