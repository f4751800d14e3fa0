/*
 * Declares the Ground lookup entity as a thin subclass of GroundEntityBase: every constructor
 * forwards its arguments exactly as they arrive and adds nothing.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Skiing.Ground. Own logic goes here; GroundEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class GroundEntity : GroundEntityBase
	{
		public GroundEntity() : base()
		{
		}

		public GroundEntity(Database database) : base(database)
		{
		}

		public GroundEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public GroundEntity(Database database, Guid groundID, string name, string title)
			: base(database, groundID, name, title)
		{
		}

		/// <summary>
		/// Takes the loadingFromDatabase flag ahead of the field values, and the base decides what
		/// the flag changes.
		/// </summary>
		public GroundEntity(bool loadingFromDatabase, Database database, Guid groundID, string name, string title)
			: base(loadingFromDatabase, database, groundID, name, title)
		{
		}

		/// <summary>
		/// The TrtBaseEntity goes to the base untouched, with no type check in this class.
		/// </summary>
		public GroundEntity(TrtBaseEntity _ground) : base(_ground)
		{
		}
	}
}
