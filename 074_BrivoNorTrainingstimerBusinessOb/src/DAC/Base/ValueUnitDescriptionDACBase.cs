/*
 * Maps rows of the value-unit-description table to ValueUnitDescriptionEntity objects, with
 * lookups by the int key on the default Database or a given one. Each row holds an int key, a
 * ValueFrom–ValueTo pair, a Name and a Color.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.ValueUnitDescription (entity ValueUnitDescriptionEntity).
	/// </summary>
	public abstract class ValueUnitDescriptionDACBase : BusinessObjectDAC<ValueUnitDescriptionEntity>
	{
		public ValueUnitDescriptionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ValueUnitDescriptionEntity createObject(IPReader ipr)
		{
			// All numeric columns, the key included, are read with GetInt. The column strings,
			// such as ValueUnitDesriptionID, must stay exactly as the table spells them, because
			// the reader looks columns up by these names.
			return new ValueUnitDescriptionEntity(true, ipr.Database,
				ipr.GetInt("ValueUnitDesriptionID"),
				ipr.GetInt("ValueFrom"),
				ipr.GetInt("ValueTo"),
				ipr.GetString("Name"),
				ipr.GetInt("Color"));
		}

		/// <summary>
		/// This method and FindByPrimaryKey both pass the int key directly to
		/// FindBySinglePrimaryKey.
		/// </summary>
		public virtual ValueUnitDescriptionEntity FindByValueUnitDesriptionID(int valueUnitDesriptionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, valueUnitDesriptionID);
		}

		public virtual ValueUnitDescriptionEntity FindByValueUnitDesriptionID(Database database, int valueUnitDesriptionID)
		{
			return FindBySinglePrimaryKey(database, valueUnitDesriptionID);
		}

		public virtual ValueUnitDescriptionEntity FindByPrimaryKey(int valueUnitDesriptionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, valueUnitDesriptionID);
		}

		public virtual ValueUnitDescriptionEntity FindByPrimaryKey(Database database, int valueUnitDesriptionID)
		{
			return FindBySinglePrimaryKey(database, valueUnitDesriptionID);
		}
	}
}
