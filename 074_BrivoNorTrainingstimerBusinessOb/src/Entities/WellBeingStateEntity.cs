/*
 * Wraps a well-being state record made of an int key, a name and an int colour. Every constructor
 * forwards to WellBeingStateEntityBase without adding logic.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.WellBeingState. Own logic goes here; WellBeingStateEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class WellBeingStateEntity : WellBeingStateEntityBase
	{
		public WellBeingStateEntity() : base()
		{
		}

		public WellBeingStateEntity(Database database) : base(database)
		{
		}

		public WellBeingStateEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Arguments reach the base in the same order; color stays a plain int with no conversion
		/// or range check here.
		/// </summary>
		public WellBeingStateEntity(Database database, int wellBeingStateID, string name, int color)
			: base(database, wellBeingStateID, name, color)
		{
		}

		public WellBeingStateEntity(bool loadingFromDatabase, Database database, int wellBeingStateID, string name, int color)
			: base(loadingFromDatabase, database, wellBeingStateID, name, color)
		{
		}

		/// <summary>
		/// Copy constructor; what is copied from the source is up to the base.
		/// </summary>
		public WellBeingStateEntity(WellBeingStateEntityBase _wellBeingState) : base(_wellBeingState)
		{
		}
	}
}
