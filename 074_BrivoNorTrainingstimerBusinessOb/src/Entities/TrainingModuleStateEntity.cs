/*
 * Wraps a training module state record keyed by an int rather than a Guid. It only forwards its
 * constructors to TrainingModuleStateEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.TrainingModuleState. Own logic goes here; TrainingModuleStateEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class TrainingModuleStateEntity : TrainingModuleStateEntityBase
	{
		public TrainingModuleStateEntity() : base()
		{
		}

		public TrainingModuleStateEntity(Database database) : base(database)
		{
		}

		public TrainingModuleStateEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// A state consists only of its int key and its name, passed on in that order.
		/// </summary>
		public TrainingModuleStateEntity(Database database, int trainingModuleStateID, string name)
			: base(database, trainingModuleStateID, name)
		{
		}

		public TrainingModuleStateEntity(bool loadingFromDatabase, Database database, int trainingModuleStateID, string name)
			: base(loadingFromDatabase, database, trainingModuleStateID, name)
		{
		}

		/// <summary>
		/// Copy constructor taking any TrtBaseEntity; the base decides which values are copied from
		/// it.
		/// </summary>
		public TrainingModuleStateEntity(TrtBaseEntity _trainingModuleState) : base(_trainingModuleState)
		{
		}
	}
}
