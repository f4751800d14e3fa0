/*
 * Subclass of Test_guidEntityBase whose six constructors hand their arguments unchanged to the
 * matching base constructors. [Serializable] is repeated here because it is not inherited.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table test_guid. Own logic goes here; Test_guidEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class Test_guidEntity : Test_guidEntityBase
	{
		public Test_guidEntity() : base()
		{
		}

		public Test_guidEntity(Database database) : base(database)
		{
		}

		public Test_guidEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// test_guid and test_id are both value types and cannot be null, unlike the nullable
		/// values of Session_KeyEntity.
		/// </summary>
		public Test_guidEntity(Database database, Guid test_guid, int test_id)
			: base(database, test_guid, test_id)
		{
		}

		public Test_guidEntity(bool loadingFromDatabase, Database database, Guid test_guid, int test_id)
			: base(loadingFromDatabase, database, test_guid, test_id)
		{
		}

		public Test_guidEntity(AbstractBusinessObject _test_guid) : base(_test_guid)
		{
		}
	}
}
