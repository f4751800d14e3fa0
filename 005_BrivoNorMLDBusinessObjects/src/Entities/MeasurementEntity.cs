/*
 * Constructors for MeasurementEntity, all forwarding to MeasurementEntityBase. The class is not
 * declared partial, so any logic of its own has to be added in this declaration.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Measurement. Own logic goes here; MeasurementEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class MeasurementEntity : MeasurementEntityBase
	{
		public MeasurementEntity() : base()
		{
		}

		public MeasurementEntity(Database database) : base(database)
		{
		}

		public MeasurementEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Unlike the other entities, the full form takes only the key measurementID, so no other
		/// value can be set through this constructor.
		/// </summary>
		public MeasurementEntity(Database database, Guid measurementID)
			: base(database, measurementID)
		{
		}

		public MeasurementEntity(bool loadingFromDatabase, Database database, Guid measurementID)
			: base(loadingFromDatabase, database, measurementID)
		{
		}

		public MeasurementEntity(MldBaseEntity _measurement) : base(_measurement)
		{
		}
	}
}
