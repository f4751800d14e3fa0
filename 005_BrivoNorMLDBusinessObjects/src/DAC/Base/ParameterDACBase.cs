/*
 * Builds ParameterEntity objects from Mld.Parameter rows and looks them up by their Guid key.
 * createObject is the hook through which the inherited BusinessObjectDAC turns an IPReader row
 * into an entity. Every finder here ends in FindBySinglePrimaryKey, on either
 * DefaultDBEnvironment.Database or a database the caller passes in.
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
	/// Base DAC for the table Mld.Parameter (entity ParameterEntity).
	/// </summary>
	public abstract class ParameterDACBase : BusinessObjectDAC<ParameterEntity>
	{
		/// <summary>
		/// The flag goes unchanged to BusinessObjectDAC; this class keeps no state of its own.
		/// </summary>
		public ParameterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ParameterEntity createObject(IPReader ipr)
		{
			// ParameterUnitID is the only column read through a nullable getter, so the matching
			// constructor slot must take a nullable short. The many string columns sit side by
			// side, so swapping two of them, for example Name_en and Name_fr, still compiles but
			// silently swaps the values.
			return new ParameterEntity(true, ipr.Database,
				ipr.GetGuid("ParameterID"),
				ipr.GetNullableShort("ParameterUnitID"),
				ipr.GetInt("Number"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"),
				ipr.GetString("Description"),
				ipr.GetString("Description_en"),
				ipr.GetString("Description_fr"),
				ipr.GetString("Description_it"),
				ipr.GetString("FormatString"));
		}

		public virtual ParameterEntity FindByParameterID(Guid parameterID)
		{
			// FindByParameterID and FindByPrimaryKey are aliases. Each overload calls
			// FindBySinglePrimaryKey directly rather than another overload, so overriding one of
			// them leaves the others unchanged.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, parameterID);
		}

		public virtual ParameterEntity FindByParameterID(Database database, Guid parameterID)
		{
			return FindBySinglePrimaryKey(database, parameterID);
		}

		public virtual ParameterEntity FindByPrimaryKey(Guid parameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, parameterID);
		}

		public virtual ParameterEntity FindByPrimaryKey(Database database, Guid parameterID)
		{
			return FindBySinglePrimaryKey(database, parameterID);
		}
	}
}
