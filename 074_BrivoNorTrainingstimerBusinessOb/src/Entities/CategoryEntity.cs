using System;
using System.Drawing;
using System.Globalization;
using DrawingColor = System.Drawing.Color;
using System.IO;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Eine Trainingskategorie (Sportart/Modul). AssemblyName nennt die Assembly der Trainings-UI
	/// des Moduls, aus der der TrainingModuleFormFactory den TrainingModuleFormLoader lädt.
	/// </summary>
	[Serializable]
	public class CategoryEntity : CategoryEntityBase
	{
		[NonSerialized]
		private object _trainingModuleFormLoader;

		public CategoryEntity() : base()
		{
		}

		public CategoryEntity(Database database) : base(database)
		{
		}

		public CategoryEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public CategoryEntity(Database database, Guid categoryID, int? computationTypeID, bool isSportSpecific, string name, int color, string assemblyName, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(database, categoryID, computationTypeID, isSportSpecific, name, color, assemblyName, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, titleDE, titleIT, titleEN, titleFR, descriptionDE, descriptionIT, descriptionEN, descriptionFR)
		{
		}

		public CategoryEntity(bool loadingFromDatabase, Database database, Guid categoryID, int? computationTypeID, bool isSportSpecific, string name, int color, string assemblyName, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(loadingFromDatabase, database, categoryID, computationTypeID, isSportSpecific, name, color, assemblyName, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, titleDE, titleIT, titleEN, titleFR, descriptionDE, descriptionIT, descriptionEN, descriptionFR)
		{
		}

		public CategoryEntity(TrtBaseEntity _category) : base(_category)
		{
		}

		/// <summary>
		/// The loader of the module UI, set by the UI when it loads the assembly named in
		/// AssemblyName; not persisted.
		/// </summary>
		public object TrainingModuleFormLoader
		{
			get { return _trainingModuleFormLoader; }
			set { _trainingModuleFormLoader = value; }
		}

		/// <summary>
		/// The loader of the module's exercise choice, set by the UI from the same assembly; not
		/// persisted.
		/// </summary>
		public object ExerciseParameterFormLoader { get; set; }

		/// <summary>
		/// ID of the power category (always shown first in the planning assistant).
		/// </summary>
		public static readonly Guid POWER_CATEGORY_ID = BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants.TrtConstants.Categories.POWER_CATEGORIES;

		/// <summary>
		/// The executions assigned to this category (through Trt.CategoryExecution).
		/// </summary>
		public System.Collections.Generic.List<ExecutionEntity> ExecutionList
		{
			get
			{
				System.Collections.Generic.List<ExecutionEntity> list = new System.Collections.Generic.List<ExecutionEntity>();
				foreach (CategoryExecutionEntity categoryExecution in CategoryExecutionLstObj)
					if (categoryExecution.ExecutionObj != null) list.Add(categoryExecution.ExecutionObj);
				return list;
			}
		}

		/// <summary>
		/// The title in the language of the user interface (DE, IT, EN, FR; German otherwise).
		/// </summary>
		public string Title
		{
			get { return (string)GetPropertyValue("Title" + language()); }
			set { SetPropertyValue("Title" + language(), value); }
		}

		/// <summary>
		/// The description in the language of the user interface (DE, IT, EN, FR; German otherwise).
		/// </summary>
		public string Description
		{
			get { return (string)GetPropertyValue("Description" + language()); }
			set { SetPropertyValue("Description" + language(), value); }
		}

		private static string language()
		{
			switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
			{
				case "it": return "IT";
				case "en": return "EN";
				case "fr": return "FR";
				default: return "DE";
			}
		}

		/// <summary>
		/// The stored Picture as image, or null when there is none.
		/// </summary>
		public Image CategoryPicture
		{
			get
			{
				if (Picture == null || Picture.Length == 0) return null;
				using (MemoryStream ms = new MemoryStream(Picture))
				{
					return new Bitmap(Image.FromStream(ms));
				}
			}
		}

		/// <summary>
		/// The category colour with each channel scaled by factor (capped at 255).
		/// </summary>
		public DrawingColor getModifiedColor(double factor)
		{
			DrawingColor c = DrawingColor.FromArgb(Color);
			return DrawingColor.FromArgb(255, scale(c.R, factor), scale(c.G, factor), scale(c.B, factor));
		}

		/// <summary>
		/// As getModifiedColor(factor); a diagnostic module is shown in the grey of the same brightness.
		/// </summary>
		public DrawingColor getModifiedColor(double factor, bool isDiagnosticModule)
		{
			DrawingColor c = getModifiedColor(factor);
			if (!isDiagnosticModule) return c;
			int grey = (c.R * 30 + c.G * 59 + c.B * 11) / 100;
			return DrawingColor.FromArgb(255, grey, grey, grey);
		}

		private static int scale(int channel, double factor)
		{
			return Math.Max(0, Math.Min(255, (int)(channel * factor)));
		}

		/// <summary>
		/// The parameters by which the training modules of this category are summed up.
		/// </summary>
		/// <summary>
		/// The second parameter that the analysis shows for this category's module.
		/// </summary>
		public AnalyseableParameterEnum SecondaryParamUnit
		{
			get { return analyseParameters()[0]; }
		}

		/// <summary>
		/// The third parameter that the analysis shows for this category's module.
		/// </summary>
		public AnalyseableParameterEnum ThirdParamUnit
		{
			get { return analyseParameters()[1]; }
		}

		/// <summary>
		/// The module is found from AssemblyName as in TrtConstants.Category.GetAssemblyType
		/// (MuscularEndurance before Endurance).
		/// </summary>
		private AnalyseableParameterEnum[] analyseParameters()
		{
			string assemblyName = AssemblyName ?? "";
			if (assemblyName.Contains(EAssemblyType.CooMobBal.ToString())) return new[] { AnalyseableParameterEnum.DURATION, AnalyseableParameterEnum.ITERATIONS };
			if (assemblyName.Contains("MuscularEnd")) return new[] { AnalyseableParameterEnum.ITERATIONS, AnalyseableParameterEnum.DURATION };
			if (assemblyName.Contains(EAssemblyType.Endurance.ToString())) return new[] { AnalyseableParameterEnum.DISTANCE, AnalyseableParameterEnum.DURATION };
			if (assemblyName.Contains(EAssemblyType.Power.ToString())) return new[] { AnalyseableParameterEnum.ITERATIONS, AnalyseableParameterEnum.SERIES };
			if (assemblyName.Contains(EAssemblyType.Skijumping.ToString())) return new[] { AnalyseableParameterEnum.ITERATIONS, AnalyseableParameterEnum.UNDEFINED };
			if (assemblyName.Contains(EAssemblyType.Skiing.ToString())) return new[] { AnalyseableParameterEnum.CURVES, AnalyseableParameterEnum.DISTANCE };
			if (assemblyName.Contains(EAssemblyType.Swimming.ToString())) return new[] { AnalyseableParameterEnum.DISTANCE, AnalyseableParameterEnum.DURATION };
			return new[] { AnalyseableParameterEnum.UNDEFINED, AnalyseableParameterEnum.UNDEFINED };
		}

		public AnalyseableParameter[] GetAnalyseableParameters()
		{
			return new AnalyseableParameter[] { new AnalyseableParameter(AnalyseableParameterEnum.VALUEUNITS) };
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
