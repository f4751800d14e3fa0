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
		/// <summary>
		/// The training types of a training focus (seed rows of CreateDatabase.sql).
		/// </summary>
		public static readonly Guid DEVELOPMENT = new Guid("6f2d0c8e-3b1a-4e57-9a40-1c2b7d9e5a11");
		public static readonly Guid TRANSFER = new Guid("a3e5b7c9-2d4f-4a61-8b03-5e7f9a1c3d22");
		public static readonly Guid ACTIVATION = new Guid("c1d3e5f7-4a6b-4c8d-9e0f-7a9b1c3d5e33");

		/// <summary>
		/// The title in the language of the user interface (German when there is none for it).
		/// </summary>
		public string Title
		{
			get
			{
				string title;
				switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
				{
					case "en": title = TitleEN; break;
					case "it": title = TitleIT; break;
					case "fr": title = TitleFR; break;
					default: title = TitleDE; break;
				}
				return string.IsNullOrEmpty(title) ? TitleDE : title;
			}
		}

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
