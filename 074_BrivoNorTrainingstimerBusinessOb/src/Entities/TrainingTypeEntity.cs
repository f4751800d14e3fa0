using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.TrainingType. Own logic goes here; TrainingTypeEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class TrainingTypeEntity : TrainingTypeEntityBase
	{
		public TrainingTypeEntity() : base()
		{
		}

		public TrainingTypeEntity(Database database) : base(database)
		{
		}

		public TrainingTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TrainingTypeEntity(Database database, Guid trainingTypeID, string name, string titleDE, string titleIT, string titleEN, string titleFR)
			: base(database, trainingTypeID, name, titleDE, titleIT, titleEN, titleFR)
		{
		}

		public TrainingTypeEntity(bool loadingFromDatabase, Database database, Guid trainingTypeID, string name, string titleDE, string titleIT, string titleEN, string titleFR)
			: base(loadingFromDatabase, database, trainingTypeID, name, titleDE, titleIT, titleEN, titleFR)
		{
		}

		public TrainingTypeEntity(TrtBaseEntity _trainingType) : base(_trainingType)
		{
		}
	}
}
