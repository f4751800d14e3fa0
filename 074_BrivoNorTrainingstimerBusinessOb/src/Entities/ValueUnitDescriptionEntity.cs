/*
 * Wraps a value-unit description record: an int key, a valueFrom and valueTo pair, a name and an
 * int colour. Every constructor forwards unchanged to ValueUnitDescriptionEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.ValueUnitDescription. Own logic goes here; ValueUnitDescriptionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class ValueUnitDescriptionEntity : ValueUnitDescriptionEntityBase
	{
		public ValueUnitDescriptionEntity() : base()
		{
		}

		public ValueUnitDescriptionEntity(Database database) : base(database)
		{
		}

		public ValueUnitDescriptionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// valueFrom and valueTo are passed on without comparison, so nothing in this class keeps
		/// valueFrom at or below valueTo. The parameter valueUnitDesriptionID is the int key.
		/// </summary>
		public ValueUnitDescriptionEntity(Database database, int valueUnitDesriptionID, int valueFrom, int valueTo, string name, int color)
			: base(database, valueUnitDesriptionID, valueFrom, valueTo, name, color)
		{
		}

		public ValueUnitDescriptionEntity(bool loadingFromDatabase, Database database, int valueUnitDesriptionID, int valueFrom, int valueTo, string name, int color)
			: base(loadingFromDatabase, database, valueUnitDesriptionID, valueFrom, valueTo, name, color)
		{
		}

		/// <summary>
		/// Copies from another ValueUnitDescriptionEntityBase; the base decides which fields come
		/// across.
		/// </summary>
		public ValueUnitDescriptionEntity(ValueUnitDescriptionEntityBase _valueUnitDescription) : base(_valueUnitDescription)
		{
		}
	}
}
