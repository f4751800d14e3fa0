/*
 * Subclass of Session_KeyEntityBase whose six constructors only forward to the base constructors
 * with the same signatures. [Serializable] is repeated here because a subclass does not inherit
 * it.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Session_Key. Own logic goes here; Session_KeyEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class Session_KeyEntity : Session_KeyEntityBase
	{
		public Session_KeyEntity() : base()
		{
		}

		public Session_KeyEntity(Database database) : base(database)
		{
		}

		public Session_KeyEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes no iD. session_ID and test_ID are the only values passed, and both are nullable.
		/// </summary>
		public Session_KeyEntity(Database database, int? session_ID, int? test_ID)
			: base(database, session_ID, test_ID)
		{
		}

		public Session_KeyEntity(bool loadingFromDatabase, Database database, int? session_ID, int? test_ID)
			: base(loadingFromDatabase, database, session_ID, test_ID)
		{
		}

		public Session_KeyEntity(AbstractBusinessObject _session_Key) : base(_session_Key)
		{
		}
	}
}
