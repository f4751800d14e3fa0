using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table person_guid (entity Person_guidEntity).
	/// </summary>
	public abstract class Person_guidDACBase : BusinessObjectDAC<Person_guidEntity>
	{
		public Person_guidDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override Person_guidEntity createObject(IPReader ipr)
		{
			return new Person_guidEntity(true, ipr.Database,
				ipr.GetGuid("Person_guid"),
				ipr.GetInt("Person_id"));
		}

		public virtual Person_guidEntity FindByPerson_guid(Guid person_guid)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, person_guid);
		}

		public virtual Person_guidEntity FindByPerson_guid(Database database, Guid person_guid)
		{
			return FindBySinglePrimaryKey(database, person_guid);
		}

		public virtual Person_guidEntity FindByPrimaryKey(Guid person_guid)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, person_guid);
		}

		public virtual Person_guidEntity FindByPrimaryKey(Database database, Guid person_guid)
		{
			return FindBySinglePrimaryKey(database, person_guid);
		}
	}
}
