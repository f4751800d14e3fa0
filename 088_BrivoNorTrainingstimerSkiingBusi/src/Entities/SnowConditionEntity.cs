/*
 * Declares the SnowCondition lookup entity as a subclass of SnowConditionEntityBase that defines
 * only constructors, each forwarding every argument to the matching base constructor.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Skiing.SnowCondition. Own logic goes here; SnowConditionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class SnowConditionEntity : SnowConditionEntityBase
	{
		public SnowConditionEntity() : base()
		{
		}

		/// <summary>
		/// Ties the new entity to the given database without setting any field values here.
		/// </summary>
		public SnowConditionEntity(Database database) : base(database)
		{
		}

		public SnowConditionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public SnowConditionEntity(Database database, Guid snowConditionID, string name, string title)
			: base(database, snowConditionID, name, title)
		{
		}

		public SnowConditionEntity(bool loadingFromDatabase, Database database, Guid snowConditionID, string name, string title)
			: base(loadingFromDatabase, database, snowConditionID, name, title)
		{
		}

		/// <summary>
		/// Builds the entity from a TrtBaseEntity by handing it to the base, and nothing else is
		/// read from it in this class.
		/// </summary>
		public SnowConditionEntity(TrtBaseEntity _snowCondition) : base(_snowCondition)
		{
		}
	}
}
