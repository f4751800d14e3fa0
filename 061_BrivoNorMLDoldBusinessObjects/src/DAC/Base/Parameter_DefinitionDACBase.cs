using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Parameter_Definition (entity Parameter_DefinitionEntity).
	/// </summary>
	public abstract class Parameter_DefinitionDACBase : BusinessObjectDAC<Parameter_DefinitionEntity>
	{
		public Parameter_DefinitionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override Parameter_DefinitionEntity createObject(IPReader ipr)
		{
			return new Parameter_DefinitionEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetString("Name_de"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"),
				ipr.GetString("Name_kurz_int"),
				ipr.GetString("Einheit_SI"),
				ipr.GetString("Definitionsflag"),
				ipr.GetBool("TestNormal"),
				ipr.GetBool("TestStabilogramm"),
				ipr.GetBool("TestTapping"));
		}

		public virtual Parameter_DefinitionEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual Parameter_DefinitionEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual Parameter_DefinitionEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual Parameter_DefinitionEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
