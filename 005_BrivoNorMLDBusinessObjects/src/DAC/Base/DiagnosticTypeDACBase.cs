/*
 * Maps database rows to DiagnosticTypeEntity objects and looks them up either by their Guid key or
 * by one of four name columns. createObject builds an entity from a reader row. The finder methods
 * hand off to the base class's FindBySinglePrimaryKey and FindByField. Each overload without a
 * Database argument uses DefaultDBEnvironment.Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base class for DiagnosticTypeDAC.
	/// </summary>
	public abstract class DiagnosticTypeDACBase : BusinessObjectDAC<DiagnosticTypeEntity>
	{
		public DiagnosticTypeDACBase(bool initializeLater) : base(initializeLater) {}

		#region initialization related methods
		/// <summary>
		/// Builds one entity from the current reader row, reading the key and the columns Name,
		/// Name_en, Name_fr and Name_it in the order the entity constructor takes them.
		/// </summary>
		protected override DiagnosticTypeEntity createObject(IPReader ipr)
		{
			return new DiagnosticTypeEntity(true, ipr.Database, ipr.GetGuid("DiagnosticTypeID"),
																				ipr.GetString("Name"),
																				ipr.GetString("Name_en"),
																				ipr.GetString("Name_fr"),
																				ipr.GetString("Name_it"));
		}

		#endregion
	
		#region finder methods
		/// <summary>
		/// FindByDiagnosticTypeID and FindByPrimaryKey run the same single-key lookup and return
		/// one entity rather than a list.
		/// </summary>
		public virtual DiagnosticTypeEntity FindByDiagnosticTypeID(Guid diagnosticTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, diagnosticTypeID);
		}
		public virtual DiagnosticTypeEntity FindByDiagnosticTypeID(Database database, Guid diagnosticTypeID)
		{
			return FindBySinglePrimaryKey(database, diagnosticTypeID);
		}
		public virtual DiagnosticTypeEntity FindByPrimaryKey(Database database, Guid diagnosticTypeID)
		{
			return FindBySinglePrimaryKey(database, diagnosticTypeID);
		}
		public virtual DiagnosticTypeEntity FindByPrimaryKey(Guid diagnosticTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, diagnosticTypeID);
		}
		public virtual List<DiagnosticTypeEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name);
		}
		public virtual List<DiagnosticTypeEntity> FindByName(Database database, string name)
		{
			// The column name is passed as a literal, so it must match the table column exactly. A
			// list is returned because several rows may share a name.
			return FindByField(database, "Name", name);
		}
		public virtual List<DiagnosticTypeEntity> FindByName_en(string name_en)
		{
			return FindByName_en(DefaultDBEnvironment.Database, name_en);
		}
		public virtual List<DiagnosticTypeEntity> FindByName_en(Database database, string name_en)
		{
			// Same lookup as FindByName, but against the Name_en column.
			return FindByField(database, "Name_en", name_en);
		}
		public virtual List<DiagnosticTypeEntity> FindByName_fr(string name_fr)
		{
			return FindByName_fr(DefaultDBEnvironment.Database, name_fr);
		}
		public virtual List<DiagnosticTypeEntity> FindByName_fr(Database database, string name_fr)
		{
			// Same lookup as FindByName, but against the Name_fr column.
			return FindByField(database, "Name_fr", name_fr);
		}
		public virtual List<DiagnosticTypeEntity> FindByName_it(string name_it)
		{
			return FindByName_it(DefaultDBEnvironment.Database, name_it);
		}
		public virtual List<DiagnosticTypeEntity> FindByName_it(Database database, string name_it)
		{
			// Same lookup as FindByName, but against the Name_it column.
			return FindByField(database, "Name_it", name_it);
		}
		#endregion
	}
}
