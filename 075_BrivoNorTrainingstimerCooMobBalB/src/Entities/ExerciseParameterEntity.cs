/*
 * Represents one parameter row of a Mobility & Balance exercise on top of the shared base entity,
 * and passes every constructor's arguments straight to that base. The Frequency and SeriesBreak
 * setters call the base's checkValue with their own bounds before storing a value. The report
 * properties build their text on each read from the execution, series, iterations and formatted
 * duration. The parameter list property assembles labelled frequency, pause and optional
 * motor-activity entries for reports.
 */
#region Class Header
#endregion
#region Usings
using System;
using System.Collections.Generic;
using _databaseFramework = BrivoNor.Datenbank;
using _trainingstimerBusinessObjects = BrivoNor.Trainingstimer.BusinessObjects;
using _trainingstimerEnduranceBusinessObjects = BrivoNor.Trainingstimer.EnduranceBusinessObjects;
using _trainingstimerCommonCustom = BrivoNor.Trainingstimer.BusinessObjects.Custom;
#endregion

namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities
{
	/// <summary>
	/// Mobility & Balance - Tabelle: [CMB_ExerciseParameter]
	/// </summary>
	[Serializable]
	public class ExerciseParameterEntity : Base.ExerciseParameterEntityBase
	{
		#region Constants
		/// <summary>
		/// Bounds passed to checkValue by the Frequency setter.
		/// </summary>
		public const int Frequency_MIN = 0;
		public const int Frequency_MAX = 20;
		/// <summary>
		/// Bounds passed to checkValue by the SeriesBreak setter.
		/// </summary>
		public const int SeriesBreak_MIN = 0;
		public const int SeriesBreak_MAX = 10;
		#endregion

		#region Constructors
		/// <summary>
		/// Initialisiert ein neues ExerciseParameterEntity-Objekt.
		/// </summary>
		public ExerciseParameterEntity() : base() { }

		/// <summary>
		/// Forwards only the database connection and leaves all column values to the base.
		/// </summary>
		public ExerciseParameterEntity(_databaseFramework.Database database)
			: base(database) { }

		/// <summary>
		/// Initialisiert ein neues ExerciseParameterEntity-Objekt.
		/// </summary>
		/// <param name="loadingFromDatabase">Wenn true, wird das Objekt als "aus der DB geladen" markiert.</param>
		/// <param name="database">Datenbankverbindung</param>
		public ExerciseParameterEntity(Boolean loadingFromDatabase, _databaseFramework.Database database)
			: base(loadingFromDatabase, database) { }

		/// <summary>
		/// Takes every column value and forwards them unchanged to the base in the same order, so
		/// parameters must stay aligned with the base constructor's signature.
		/// </summary>
		public ExerciseParameterEntity(_databaseFramework.Database database,
				Guid exerciseParameterID,
				Guid? cooMobBalExecutionID,
				int? seriesBreak,
				int? iterations,
				int? heartRateMin,
				int? heartRateMax,
				int? heartRateAvg,
				decimal? lactate,
				int duration,
				int? series,
				decimal? speed,
				decimal? power,
				decimal? frequency,
				decimal? distance,
				byte[] picture,
				Guid exerciseID,
				Guid? trainingModuleCommonID,
				Guid cfgTableDefinitionID,
				bool isTemplate,
				Guid? executionID,
				Guid? motorActivityID,
				Guid subCategoryID,
				decimal valueUnit,
				int sequenceNr,
				bool objectIsDeleted,
				DateTime objectCreatedDateTime,
				Guid objectCreatedUserID,
				DateTime objectChangedDateTime,
				Guid objectChangedUserID)
			: base(database,
				exerciseParameterID,
				cooMobBalExecutionID,
				seriesBreak,
				iterations,
				heartRateMin,
				heartRateMax,
				heartRateAvg,
				lactate,
				duration,
				series,
				speed,
				power,
				frequency,
				distance,
				picture,
				exerciseID,
				trainingModuleCommonID,
				cfgTableDefinitionID,
				isTemplate,
				executionID,
				motorActivityID,
				subCategoryID,
				valueUnit,
				sequenceNr,
				objectIsDeleted,
				objectCreatedDateTime,
				objectCreatedUserID,
				objectChangedDateTime,
				objectChangedUserID) { }

		/// <summary>
		/// Same as the full-value constructor above, but also passes the loading-from-database flag
		/// through first.
		/// </summary>
		public ExerciseParameterEntity(Boolean loadingFromDatabase,
				_databaseFramework.Database database,
				Guid exerciseParameterID,
				Guid? cooMobBalExecutionID,
				int? seriesBreak,
				int? iterations,
				int? heartRateMin,
				int? heartRateMax,
				int? heartRateAvg,
				decimal? lactate,
				int duration,
				int? series,
				decimal? speed,
				decimal? power,
				decimal? frequency,
				decimal? distance,
				byte[] picture,
				Guid exerciseID,
				Guid? trainingModuleCommonID,
				Guid cfgTableDefinitionID,
				bool isTemplate,
				Guid? executionID,
				Guid? motorActivityID,
				Guid subCategoryID,
				decimal valueUnit,
				int sequenceNr,
				bool objectIsDeleted,
				DateTime objectCreatedDateTime,
				Guid objectCreatedUserID,
				DateTime objectChangedDateTime,
				Guid objectChangedUserID)
			: base(loadingFromDatabase,
				database,
				exerciseParameterID,
				cooMobBalExecutionID,
				seriesBreak,
				iterations,
				heartRateMin,
				heartRateMax,
				heartRateAvg,
				lactate,
				duration,
				series,
				speed,
				power,
				frequency,
				distance,
				picture,
				exerciseID,
				trainingModuleCommonID,
				cfgTableDefinitionID,
				isTemplate,
				executionID,
				motorActivityID,
				subCategoryID,
				valueUnit,
				sequenceNr,
				objectIsDeleted,
				objectCreatedDateTime,
				objectCreatedUserID,
				objectChangedDateTime,
				objectChangedUserID) { }


		/// <summary>
		/// Initialisiert ein neues ExerciseParameterEntity-Objekt.
		/// </summary>
		public ExerciseParameterEntity(_trainingstimerEnduranceBusinessObjects.Entities.ExerciseParameterEntity
				_exerciseParameter)
			: base(_exerciseParameter) { }

		#endregion

		#region Methode: GetNewEmtyExerciseParameter
		/// <summary>
		/// Methode leitet das Entity des Core-Steps um.
		/// </summary>
		public override _trainingstimerBusinessObjects.Entities.ExerciseParameterEntity
			GetNewEmptyExerciseParameter()
		{
			// Because this overrides the base method, code holding only the base type gets this
			// Mobility & Balance subclass when it asks for an empty parameter.
			return new ExerciseParameterEntity();
		}
		#endregion

		#region Eigenschaften
		/// <summary>
		/// Frequenz zwischen 0-20 (pro Minute)
		/// </summary>
		public override Decimal? Frequency
		{
			get { return base.Frequency; }
			set
			{
				// The check runs before the base setter, so what checkValue does with a value
				// outside 0 to 20 decides whether that value is stored.
				base.checkValue("Frequenz", value, Frequency_MIN, Frequency_MAX);
				base.Frequency = value;
			}
		}

		public override int? SeriesBreak
		{
			get { return base.SeriesBreak; }
			set
			{
				// Pause is limited to 0 to 10 by the same check, with the label "Pause".
				base.checkValue("Pause", value, SeriesBreak_MIN, SeriesBreak_MAX);
				base.SeriesBreak = value;
			}
		}

		public override String CommonReportValue1 
		{
			get
			{
				// With no execution linked, the report shows an empty string instead of a label
				// with no name.
				if (ExecutionObj == null)
					return string.Empty;

				return "Ausführung: " + ExecutionObj.Name;
			}
			set { base.CommonReportValue1 = value; }
		}

		public override String CommonReportValue2 
		{
			get
			{
				// Series is a nullable int and an empty one prints as an empty string, so null
				// gives "Serien: " and 3 gives "Serien: 3".
				return "Serien: " + Series.ToString();
			}
			set { base.CommonReportValue2 = value; }
		}

		public override String CommonReportValue3
		{
			get
			{
				// Iterations prints the same way as Series, so null leaves just "WH: ".
				return "WH: " + Iterations.ToString();
			}
			set { base.CommonReportValue3 = value; }
		}

		public override String CommonReportValue4
		{
			get
			{
				// Uses the base's formatted duration text, not the raw integer Duration.
				return "Dauer: " + DurationFormated;
			}
			set { base.CommonReportValue4 = value; }
		}

		public override
			List<_trainingstimerCommonCustom.ReportConfiguration.ExerciseParameterConfiguration>
			CommonExerciseParameterLst
		{
			get
			{
				// A new list is built on every read, so changes made to a returned list are not
				// kept by this property.
				List<_trainingstimerCommonCustom.ReportConfiguration.ExerciseParameterConfiguration>
						_commonExerciseParameterLst = new
					List<_trainingstimerCommonCustom.ReportConfiguration.ExerciseParameterConfiguration>();

				// A null Frequency prints as an empty value next to the "/min" unit.
				_commonExerciseParameterLst.Add(new _trainingstimerCommonCustom.ReportConfiguration.
					ExerciseParameterConfiguration("Frequenz", Frequency.ToString(), "/min"));


				_commonExerciseParameterLst.Add(new _trainingstimerCommonCustom.ReportConfiguration.
					ExerciseParameterConfiguration("Pause", SeriesBreak.ToString(), "min"));


				// The motor-activity entry is added only when one is linked, so the list has
				// either two or three entries.
				if(MotorActivityObj != null)
					_commonExerciseParameterLst.Add(new _trainingstimerCommonCustom.ReportConfiguration.
						ExerciseParameterConfiguration("Motorik", MotorActivityObj.Name, ""));

				return _commonExerciseParameterLst;
			}
			set
			{
				// The setter hands the list to the base, but the getter above builds its own list
				// and does not read it.
				base.CommonExerciseParameterLst = value;
			}
		}

		#endregion
	}
}
