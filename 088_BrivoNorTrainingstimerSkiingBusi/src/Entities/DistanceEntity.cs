/*
 * Declares the Distance lookup entity, whose five constructors each pass their arguments on
 * unchanged to DistanceEntityBase, so the class adds no state or logic of its own.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Skiing.Distance. Own logic goes here; DistanceEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class DistanceEntity : DistanceEntityBase
	{
		public DistanceEntity() : base()
		{
		}

		public DistanceEntity(Database database) : base(database)
		{
		}

		public DistanceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Field-value form: the ID, name and title reach the base in this order, and this
		/// constructor checks none of them for null or empty values.
		/// </summary>
		public DistanceEntity(Database database, Guid distanceID, string name, string title)
			: base(database, distanceID, name, title)
		{
		}

		public DistanceEntity(bool loadingFromDatabase, Database database, Guid distanceID, string name, string title)
			: base(loadingFromDatabase, database, distanceID, name, title)
		{
		}

		public DistanceEntity(TrtBaseEntity _distance) : base(_distance)
		{
		}
	}
}
