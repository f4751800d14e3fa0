/*
 * Reads Session_Key rows into entities and finds them by either key column. createObject turns one
 * reader row into an entity, and each finder passes a column name and value to the inherited
 * FindByField, using the default database unless one is given.
 */
using System;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Data access component for Session_Key. (Generated)
	/// </summary>
	public abstract class Session_KeyDACBase
		:BrivoNor.Businessobjects.BusinessObjectDAC<BrivoNor.MLD_old.BusinessObjects.Entities.Session_KeyEntity>
	{
		public Session_KeyDACBase(bool initializeLater) : base(initializeLater)
		{
		}
		
		
		   
		/// <summary>
		/// Implementation of BusinessObjectDAC.
		/// </summary>
		protected override BrivoNor.MLD_old.BusinessObjects.Entities.Session_KeyEntity createObject(BrivoNor.Datenbank.Util.IPReader ipr)
		{

				// The columns are read by the names "Session_ID" and "Test_ID", so these strings
				// must match the row source's column names; the leading true and ipr.Database come
				// before the two values.
				return new BrivoNor.MLD_old.BusinessObjects.Entities.Session_KeyEntity
				(
				true,
				ipr.Database,
				ipr.GetNullableInt("Session_ID"),
				ipr.GetNullableInt("Test_ID")
				);
		}
		
		
		
		public  virtual System.Collections.Generic.List<BrivoNor.MLD_old.BusinessObjects.Entities.Session_KeyEntity> FindBySession_ID(System.Nullable<System.Int32> session_ID)
		{
			// The overload without a database takes DefaultDBEnvironment.Database and forwards to
			// the overload that takes one, so an override of that overload also changes this call.
			return this.FindBySession_ID(this.DefaultDBEnvironment.Database, session_ID);
		}
		
		public virtual System.Collections.Generic.List<BrivoNor.MLD_old.BusinessObjects.Entities.Session_KeyEntity> FindBySession_ID(BrivoNor.Datenbank.Database database, System.Nullable<System.Int32> session_ID)
		{
			return this.FindByField(database, "Session_ID", session_ID);
		}

		public  virtual System.Collections.Generic.List<BrivoNor.MLD_old.BusinessObjects.Entities.Session_KeyEntity> FindByTest_ID(System.Nullable<System.Int32> test_ID)
		{
			return this.FindByTest_ID(this.DefaultDBEnvironment.Database, test_ID);
		}
		
		public virtual System.Collections.Generic.List<BrivoNor.MLD_old.BusinessObjects.Entities.Session_KeyEntity> FindByTest_ID(BrivoNor.Datenbank.Database database, System.Nullable<System.Int32> test_ID)
		{
			return this.FindByField(database, "Test_ID", test_ID);
		}
	}
}
