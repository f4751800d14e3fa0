using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Skiing.SnowCharacter (entity SnowCharacterEntity).
	/// </summary>
	public abstract class SnowCharacterDACBase : BusinessObjectDAC<SnowCharacterEntity>
	{
		public SnowCharacterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override SnowCharacterEntity createObject(IPReader ipr)
		{
			return new SnowCharacterEntity(true, ipr.Database,
				ipr.GetGuid("SnowCharacterID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual SnowCharacterEntity FindBySnowCharacterID(Guid snowCharacterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, snowCharacterID);
		}

		public virtual SnowCharacterEntity FindBySnowCharacterID(Database database, Guid snowCharacterID)
		{
			return FindBySinglePrimaryKey(database, snowCharacterID);
		}

		public virtual SnowCharacterEntity FindByPrimaryKey(Guid snowCharacterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, snowCharacterID);
		}

		public virtual SnowCharacterEntity FindByPrimaryKey(Database database, Guid snowCharacterID)
		{
			return FindBySinglePrimaryKey(database, snowCharacterID);
		}
	}
}
