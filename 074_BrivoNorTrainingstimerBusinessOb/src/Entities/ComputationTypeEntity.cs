/*
 * Represents a computation type with an integer key, a name and a shortcut; every constructor only
 * forwards to ComputationTypeEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.ComputationType. Own logic goes here; ComputationTypeEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class ComputationTypeEntity : ComputationTypeEntityBase
	{
		public ComputationTypeEntity() : base()
		{
		}

		public ComputationTypeEntity(Database database) : base(database)
		{
		}

		public ComputationTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Unlike most sibling entities, the key is an int and there are no deletion or audit
		/// arguments. Only name and shortcut follow the key.
		/// </summary>
		public ComputationTypeEntity(Database database, int computationTypeID, string name, string shortcut)
			: base(database, computationTypeID, name, shortcut)
		{
		}

		public ComputationTypeEntity(bool loadingFromDatabase, Database database, int computationTypeID, string name, string shortcut)
			: base(loadingFromDatabase, database, computationTypeID, name, shortcut)
		{
		}

		/// <summary>
		/// Builds from another TrtBaseEntity; the base constructor decides what is taken over.
		/// </summary>
		public ComputationTypeEntity(TrtBaseEntity _computationType) : base(_computationType)
		{
		}
	}
}
