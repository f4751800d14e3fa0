using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.ConfigurationObject (entity ConfigurationObjectEntity).
	/// </summary>
	public abstract class ConfigurationObjectDACBase : BusinessObjectDAC<ConfigurationObjectEntity>
	{
		public ConfigurationObjectDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ConfigurationObjectEntity createObject(IPReader ipr)
		{
			return new ConfigurationObjectEntity(true, ipr.Database,
				ipr.GetGuid("ConfigurationObjectID"),
				ipr.GetString("SerializedObject"));
		}

		public virtual ConfigurationObjectEntity FindByConfigurationObjectID(Guid configurationObjectID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, configurationObjectID);
		}

		public virtual ConfigurationObjectEntity FindByConfigurationObjectID(Database database, Guid configurationObjectID)
		{
			return FindBySinglePrimaryKey(database, configurationObjectID);
		}

		public virtual ConfigurationObjectEntity FindByPrimaryKey(Guid configurationObjectID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, configurationObjectID);
		}

		public virtual ConfigurationObjectEntity FindByPrimaryKey(Database database, Guid configurationObjectID)
		{
			return FindBySinglePrimaryKey(database, configurationObjectID);
		}
	}
}
