/*
 * Declares the Radius lookup entity, a subclass of RadiusEntityBase with five pass-through
 * constructors and no fields, properties or overrides of its own.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Skiing.Radius. Own logic goes here; RadiusEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class RadiusEntity : RadiusEntityBase
	{
		public RadiusEntity() : base()
		{
		}

		public RadiusEntity(Database database) : base(database)
		{
		}

		public RadiusEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// ID, name and title go straight to the base, and this constructor validates none of them.
		/// </summary>
		public RadiusEntity(Database database, Guid radiusID, string name, string title)
			: base(database, radiusID, name, title)
		{
		}

		public RadiusEntity(bool loadingFromDatabase, Database database, Guid radiusID, string name, string title)
			: base(loadingFromDatabase, database, radiusID, name, title)
		{
		}

		/// <summary>
		/// Wraps a TrtBaseEntity by passing it to the base constructor as is.
		/// </summary>
		public RadiusEntity(TrtBaseEntity _radius) : base(_radius)
		{
		}
	}
}
