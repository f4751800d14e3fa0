/*
 * Concrete entity for a CooMobBalExecution row. Each constructor passes its arguments unchanged to
 * CooMobBalExecutionEntityBase, which holds the fields, the child parameter list and the save
 * logic.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table CooMobBal.CooMobBalExecution. Own logic goes here; CooMobBalExecutionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class CooMobBalExecutionEntity : CooMobBalExecutionEntityBase
	{
		public CooMobBalExecutionEntity() : base()
		{
		}

		public CooMobBalExecutionEntity(Database database) : base(database)
		{
		}

		public CooMobBalExecutionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The key, name and title are stored without length checks, because the base assigns the
		/// fields directly.
		/// </summary>
		public CooMobBalExecutionEntity(Database database, Guid cooMobBalExecutionID, string name, string title)
			: base(database, cooMobBalExecutionID, name, title)
		{
		}

		public CooMobBalExecutionEntity(bool loadingFromDatabase, Database database, Guid cooMobBalExecutionID, string name, string title)
			: base(loadingFromDatabase, database, cooMobBalExecutionID, name, title)
		{
		}

		/// <summary>
		/// Accepts any TrtBaseEntity as the source; the base keeps this new object's own state
		/// instead of the source's.
		/// </summary>
		public CooMobBalExecutionEntity(TrtBaseEntity _cooMobBalExecution) : base(_cooMobBalExecution)
		{
		}
	}
}
