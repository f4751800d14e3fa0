/*
 * Builds JumpConfigurationEntity objects from database rows and offers lookups by primary key and
 * by any single column, on top of the generic BusinessObjectDAC<JumpConfigurationEntity>.
 * createObject is the override that turns one IPReader row into an entity by reading named columns
 * in the order of the entity constructor's parameters. Every finder is a thin wrapper: it picks a
 * Database, either the one given or base.DefaultDBEnvironment.Database, and hands the column name
 * and value to the inherited FindBySinglePrimaryKey or FindByField. The class is abstract, so
 * callers work through a subclass that can override any of the virtual finders.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	///  abstrakte Basisklasse, die die CRUD-Operationen für die Businessklasse JumpConfiguration anbietet.
	/// </summary>
	public abstract class JumpConfigurationDACBase : BusinessObjectDAC<JumpConfigurationEntity>
	{

	#region Konstruktoren
		/// <summary>
		/// Passes initializeLater straight to the BusinessObjectDAC constructor and does nothing
		/// else, so any deferred setup it selects is handled entirely by the base class.
		/// </summary>
		public JumpConfigurationDACBase(System.Boolean initializeLater) : base(initializeLater){}

	#endregion
	#region Create-Methode
		/// <summary>
		/// Reads one row from ipr and builds a fully populated entity from it. The first
		/// constructor argument is the literal true and the second is the reader's own Database, so
		/// the entity carries the database it was read from rather than the default one. Each
		/// string must match a column name in the row exactly, and a renamed or dropped column has
		/// to be changed here and in the matching finder below.
		/// </summary>
		protected override JumpConfigurationEntity createObject(IPReader ipr)
		{
			// The arguments are positional, so their order must match the JumpConfigurationEntity
			// constructor parameter by parameter. Several neighbours share a type:
			// MaxPerformanceYMax, YMin, XMax and XMin are all nullable decimals, so swapping two
			// reads still compiles and silently stores values in the wrong properties. The getter
			// kind follows the parameter type. Nullable getters (GetNullableDecimal,
			// GetNullableGuid, GetNullableDouble, GetNullableInt, GetNullableDateTime) feed
			// Nullable parameters, while GetBool, GetInt, GetDateTime and GetGuid feed
			// non-nullable ones such as the flags, AcceptedAngle and the audit fields.
			JumpConfigurationEntity ret = new JumpConfigurationEntity(
				true, 
				ipr.Database,
				ipr.GetGuid("JumpConfigurationID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetNullableDecimal("MaxPerformanceYMax"),
				ipr.GetNullableDecimal("MaxPerformanceYMin"),
				ipr.GetNullableDecimal("MaxPerformanceXMax"),
				ipr.GetNullableDecimal("MaxPerformanceXMin"),
				ipr.GetNullableDecimal("LoadTolerance"),
				ipr.GetNullableDecimal("DevelopmentProfileYMax"),
				ipr.GetNullableDecimal("DevelopmentProfileYMin"),
				ipr.GetBool("Jump120PercentEnabled"),
				ipr.GetBool("Jump140PercentEnabled"),
				ipr.GetBool("Jump160PercentEnabled"),
				ipr.GetBool("Jump180PercentEnabled"),
				ipr.GetNullableDateTime("CalculationStartTime"),
				ipr.GetNullableDecimal("DevelopmentProfileTimeFrameSize"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetNullableDecimal("MaxValueDistance"),
				ipr.GetNullableDecimal("MinValueDistance"),
				ipr.GetNullableDecimal("MaxValueForce"),
				ipr.GetNullableDecimal("MinValueForce"),
				ipr.GetNullableDecimal("MaxValuePower"),
				ipr.GetNullableDecimal("MinValuePower"),
				ipr.GetNullableDecimal("MaxValueVelocity"),
				ipr.GetNullableDecimal("MinValueVelocity"),
				ipr.GetNullableGuid("TestSuiteID"),
				ipr.GetNullableDouble("IntervalDuration"),
				ipr.GetNullableInt("TestDuration"),
				ipr.GetBool("UseReferenceJumpForConfigValues"),
				ipr.GetBool("Jump100PercentEnabled"),
				ipr.GetBool("ElastoJumpEnabled"),
				ipr.GetBool("StatoJumpEnabled"),
				ipr.GetBool("Jump200PercentEnabled"),
				ipr.GetInt("AcceptedAngle"),
				ipr.GetNullableGuid("JumpConfigurationSettingsID")
			);
			
			return ret;
		}
	#endregion
	#region FindByXXX

	/// <summary>
	/// All four primary-key lookups call base.FindBySinglePrimaryKey directly and return a single
	/// entity rather than a list. Because none of them routes through another overload, overriding
	/// one of them does not change what the other three return. Subclasses that need custom key
	/// lookup must override each overload they use.
	/// </summary>
	public virtual JumpConfigurationEntity FindByJumpConfigurationID(System.Guid jumpConfigurationID) {
		return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, jumpConfigurationID);
	}
	/// <summary>
	/// Same lookup as the default-database version, against an explicitly supplied database, for
	/// example a second connection or environment.
	/// </summary>
	public virtual JumpConfigurationEntity FindByJumpConfigurationID(Database database, System.Guid jumpConfigurationID) {
		return base.FindBySinglePrimaryKey(database, jumpConfigurationID);
	}
	/// <summary>
	/// Identical in behaviour to FindByJumpConfigurationID(Database, Guid). It exists under the
	/// generic primary-key name so callers can look up by key without knowing the column name.
	/// </summary>
	public virtual JumpConfigurationEntity FindByPrimaryKey(Database database, System.Guid jumpConfigurationID) {
		return base.FindBySinglePrimaryKey(database, jumpConfigurationID);
	}
	/// <summary>
	/// Reads base.DefaultDBEnvironment.Database at call time, so if the default environment changes
	/// between calls, later lookups go to the new database.
	/// </summary>
	public virtual JumpConfigurationEntity FindByPrimaryKey(System.Guid jumpConfigurationID) {
		return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, jumpConfigurationID);
	}
	/// <summary>
	/// The single-argument finders delegate to their Database overload. For example,
	/// FindByName("x") calls FindByName(DefaultDBEnvironment.Database, "x"), which calls
	/// base.FindByField(database, "Name", "x"). An override of the two-argument overload therefore
	/// also changes the result of this one.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByName(System.String name) {
		return FindByName(base.DefaultDBEnvironment.Database, name);
	}
	/// <summary>
	/// Passes the literal column name "Name" and the value unchanged to FindByField and returns
	/// whatever list it produces. No trimming or case handling is done here.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByName(Database database, System.String name) {
		return base.FindByField(database, "Name", name);
	}
	/// <summary>
	/// Default-database form of the English-name lookup, routed through the overload below.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByName_en(System.String name_en) {
		return FindByName_en(base.DefaultDBEnvironment.Database, name_en);
	}
	/// <summary>
	/// Uses the column "Name_en", the same column createObject reads for the second string
	/// constructor argument.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByName_en(Database database, System.String name_en) {
		return base.FindByField(database, "Name_en", name_en);
	}
	/// <summary>
	/// The performance-limit finders take Nullable&lt;decimal&gt; to match the nullable columns
	/// read in createObject. The value, including a null one, is forwarded unchanged to
	/// FindByField.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceYMax(System.Nullable<System.Decimal> maxPerformanceYMax) {
		return FindByMaxPerformanceYMax(base.DefaultDBEnvironment.Database, maxPerformanceYMax);
	}
	/// <summary>
	/// Column literal "MaxPerformanceYMax". It must stay identical to the name used in
	/// createObject.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceYMax(Database database, System.Nullable<System.Decimal> maxPerformanceYMax) {
		return base.FindByField(database, "MaxPerformanceYMax", maxPerformanceYMax);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceYMin(System.Nullable<System.Decimal> maxPerformanceYMin) {
		return FindByMaxPerformanceYMin(base.DefaultDBEnvironment.Database, maxPerformanceYMin);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceYMin(Database database, System.Nullable<System.Decimal> maxPerformanceYMin) {
		return base.FindByField(database, "MaxPerformanceYMin", maxPerformanceYMin);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceXMax(System.Nullable<System.Decimal> maxPerformanceXMax) {
		return FindByMaxPerformanceXMax(base.DefaultDBEnvironment.Database, maxPerformanceXMax);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceXMax(Database database, System.Nullable<System.Decimal> maxPerformanceXMax) {
		return base.FindByField(database, "MaxPerformanceXMax", maxPerformanceXMax);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceXMin(System.Nullable<System.Decimal> maxPerformanceXMin) {
		return FindByMaxPerformanceXMin(base.DefaultDBEnvironment.Database, maxPerformanceXMin);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxPerformanceXMin(Database database, System.Nullable<System.Decimal> maxPerformanceXMin) {
		return base.FindByField(database, "MaxPerformanceXMin", maxPerformanceXMin);
	}
	public virtual List<JumpConfigurationEntity> FindByLoadTolerance(System.Nullable<System.Decimal> loadTolerance) {
		return FindByLoadTolerance(base.DefaultDBEnvironment.Database, loadTolerance);
	}
	public virtual List<JumpConfigurationEntity> FindByLoadTolerance(Database database, System.Nullable<System.Decimal> loadTolerance) {
		return base.FindByField(database, "LoadTolerance", loadTolerance);
	}
	public virtual List<JumpConfigurationEntity> FindByDevelopmentProfileYMax(System.Nullable<System.Decimal> developmentProfileYMax) {
		return FindByDevelopmentProfileYMax(base.DefaultDBEnvironment.Database, developmentProfileYMax);
	}
	public virtual List<JumpConfigurationEntity> FindByDevelopmentProfileYMax(Database database, System.Nullable<System.Decimal> developmentProfileYMax) {
		return base.FindByField(database, "DevelopmentProfileYMax", developmentProfileYMax);
	}
	public virtual List<JumpConfigurationEntity> FindByDevelopmentProfileYMin(System.Nullable<System.Decimal> developmentProfileYMin) {
		return FindByDevelopmentProfileYMin(base.DefaultDBEnvironment.Database, developmentProfileYMin);
	}
	public virtual List<JumpConfigurationEntity> FindByDevelopmentProfileYMin(Database database, System.Nullable<System.Decimal> developmentProfileYMin) {
		return base.FindByField(database, "DevelopmentProfileYMin", developmentProfileYMin);
	}
	/// <summary>
	/// The percentage flags are non-nullable booleans, matching the GetBool reads in createObject.
	/// Passing false therefore asks for configurations where that flag column holds false.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByJump120PercentEnabled(System.Boolean jump120PercentEnabled) {
		return FindByJump120PercentEnabled(base.DefaultDBEnvironment.Database, jump120PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump120PercentEnabled(Database database, System.Boolean jump120PercentEnabled) {
		return base.FindByField(database, "Jump120PercentEnabled", jump120PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump140PercentEnabled(System.Boolean jump140PercentEnabled) {
		return FindByJump140PercentEnabled(base.DefaultDBEnvironment.Database, jump140PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump140PercentEnabled(Database database, System.Boolean jump140PercentEnabled) {
		return base.FindByField(database, "Jump140PercentEnabled", jump140PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump160PercentEnabled(System.Boolean jump160PercentEnabled) {
		return FindByJump160PercentEnabled(base.DefaultDBEnvironment.Database, jump160PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump160PercentEnabled(Database database, System.Boolean jump160PercentEnabled) {
		return base.FindByField(database, "Jump160PercentEnabled", jump160PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump180PercentEnabled(System.Boolean jump180PercentEnabled) {
		return FindByJump180PercentEnabled(base.DefaultDBEnvironment.Database, jump180PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump180PercentEnabled(Database database, System.Boolean jump180PercentEnabled) {
		return base.FindByField(database, "Jump180PercentEnabled", jump180PercentEnabled);
	}
	/// <summary>
	/// CalculationStartTime is the only nullable DateTime column. The full DateTime value, time of
	/// day included, is passed on to FindByField without rounding.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByCalculationStartTime(System.Nullable<System.DateTime> calculationStartTime) {
		return FindByCalculationStartTime(base.DefaultDBEnvironment.Database, calculationStartTime);
	}
	public virtual List<JumpConfigurationEntity> FindByCalculationStartTime(Database database, System.Nullable<System.DateTime> calculationStartTime) {
		return base.FindByField(database, "CalculationStartTime", calculationStartTime);
	}
	public virtual List<JumpConfigurationEntity> FindByDevelopmentProfileTimeFrameSize(System.Nullable<System.Decimal> developmentProfileTimeFrameSize) {
		return FindByDevelopmentProfileTimeFrameSize(base.DefaultDBEnvironment.Database, developmentProfileTimeFrameSize);
	}
	public virtual List<JumpConfigurationEntity> FindByDevelopmentProfileTimeFrameSize(Database database, System.Nullable<System.Decimal> developmentProfileTimeFrameSize) {
		return base.FindByField(database, "DevelopmentProfileTimeFrameSize", developmentProfileTimeFrameSize);
	}
	/// <summary>
	/// None of the other finders in this class adds an ObjectIsDeleted condition of its own. This
	/// method is the only place here that names that column in a query.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByObjectIsDeleted(System.Boolean objectIsDeleted) {
		return FindByObjectIsDeleted(base.DefaultDBEnvironment.Database, objectIsDeleted);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectIsDeleted(Database database, System.Boolean objectIsDeleted) {
		return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
	}
	/// <summary>
	/// The audit columns (created and changed time and user) are non-nullable in createObject, so
	/// these finders take plain DateTime and Guid values rather than Nullable ones.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime) {
		return FindByObjectCreatedDateTime(base.DefaultDBEnvironment.Database, objectCreatedDateTime);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime) {
		return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID) {
		return FindByObjectCreatedUserID(base.DefaultDBEnvironment.Database, objectCreatedUserID);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID) {
		return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime) {
		return FindByObjectChangedDateTime(base.DefaultDBEnvironment.Database, objectChangedDateTime);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime) {
		return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID) {
		return FindByObjectChangedUserID(base.DefaultDBEnvironment.Database, objectChangedUserID);
	}
	public virtual List<JumpConfigurationEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID) {
		return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
	}
	/// <summary>
	/// The min/max value finders for distance, force, power and velocity follow the same delegation
	/// pattern, each with its own column literal and a Nullable&lt;decimal&gt; argument.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByMaxValueDistance(System.Nullable<System.Decimal> maxValueDistance) {
		return FindByMaxValueDistance(base.DefaultDBEnvironment.Database, maxValueDistance);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxValueDistance(Database database, System.Nullable<System.Decimal> maxValueDistance) {
		return base.FindByField(database, "MaxValueDistance", maxValueDistance);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValueDistance(System.Nullable<System.Decimal> minValueDistance) {
		return FindByMinValueDistance(base.DefaultDBEnvironment.Database, minValueDistance);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValueDistance(Database database, System.Nullable<System.Decimal> minValueDistance) {
		return base.FindByField(database, "MinValueDistance", minValueDistance);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxValueForce(System.Nullable<System.Decimal> maxValueForce) {
		return FindByMaxValueForce(base.DefaultDBEnvironment.Database, maxValueForce);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxValueForce(Database database, System.Nullable<System.Decimal> maxValueForce) {
		return base.FindByField(database, "MaxValueForce", maxValueForce);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValueForce(System.Nullable<System.Decimal> minValueForce) {
		return FindByMinValueForce(base.DefaultDBEnvironment.Database, minValueForce);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValueForce(Database database, System.Nullable<System.Decimal> minValueForce) {
		return base.FindByField(database, "MinValueForce", minValueForce);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxValuePower(System.Nullable<System.Decimal> maxValuePower) {
		return FindByMaxValuePower(base.DefaultDBEnvironment.Database, maxValuePower);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxValuePower(Database database, System.Nullable<System.Decimal> maxValuePower) {
		return base.FindByField(database, "MaxValuePower", maxValuePower);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValuePower(System.Nullable<System.Decimal> minValuePower) {
		return FindByMinValuePower(base.DefaultDBEnvironment.Database, minValuePower);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValuePower(Database database, System.Nullable<System.Decimal> minValuePower) {
		return base.FindByField(database, "MinValuePower", minValuePower);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxValueVelocity(System.Nullable<System.Decimal> maxValueVelocity) {
		return FindByMaxValueVelocity(base.DefaultDBEnvironment.Database, maxValueVelocity);
	}
	public virtual List<JumpConfigurationEntity> FindByMaxValueVelocity(Database database, System.Nullable<System.Decimal> maxValueVelocity) {
		return base.FindByField(database, "MaxValueVelocity", maxValueVelocity);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValueVelocity(System.Nullable<System.Decimal> minValueVelocity) {
		return FindByMinValueVelocity(base.DefaultDBEnvironment.Database, minValueVelocity);
	}
	public virtual List<JumpConfigurationEntity> FindByMinValueVelocity(Database database, System.Nullable<System.Decimal> minValueVelocity) {
		return base.FindByField(database, "MinValueVelocity", minValueVelocity);
	}
	/// <summary>
	/// TestSuiteID is a nullable Guid column, read with GetNullableGuid in createObject. The finder
	/// forwards the possibly-null key as is.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByTestSuiteID(System.Nullable<System.Guid> testSuiteID) {
		return FindByTestSuiteID(base.DefaultDBEnvironment.Database, testSuiteID);
	}
	public virtual List<JumpConfigurationEntity> FindByTestSuiteID(Database database, System.Nullable<System.Guid> testSuiteID) {
		return base.FindByField(database, "TestSuiteID", testSuiteID);
	}
	/// <summary>
	/// Unlike the other single-argument finders, this one calls base.FindByField directly instead
	/// of its Database overload. An override of FindByJumpConfigurationSettingsID(Database, Guid?)
	/// is therefore not reached from here.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByJumpConfigurationSettingsID(System.Nullable<System.Guid> jumpConfigurationSettingsID) {
		return base.FindByField(base.DefaultDBEnvironment.Database, "JumpConfigurationSettingsID", jumpConfigurationSettingsID);
	}
	/// <summary>
	/// Uses the column "JumpConfigurationSettingsID", the last value read by createObject.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByJumpConfigurationSettingsID(Database database, System.Nullable<System.Guid> jumpConfigurationSettingsID) {
		return base.FindByField(database, "JumpConfigurationSettingsID", jumpConfigurationSettingsID);
	}
	/// <summary>
	/// IntervalDuration is the only floating-point column. It takes Nullable&lt;double&gt;,
	/// matching GetNullableDouble in createObject, rather than the decimal used for the limit
	/// columns.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByIntervalDuration(System.Nullable<System.Double> intervalDuration) {
		return FindByIntervalDuration(base.DefaultDBEnvironment.Database, intervalDuration);
	}
	public virtual List<JumpConfigurationEntity> FindByIntervalDuration(Database database, System.Nullable<System.Double> intervalDuration) {
		return base.FindByField(database, "IntervalDuration", intervalDuration);
	}
	/// <summary>
	/// TestDuration is a nullable int, read with GetNullableInt. Only whole-number values can be
	/// passed.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByTestDuration(System.Nullable<System.Int32> testDuration) {
		return FindByTestDuration(base.DefaultDBEnvironment.Database, testDuration);
	}
	public virtual List<JumpConfigurationEntity> FindByTestDuration(Database database, System.Nullable<System.Int32> testDuration) {
		return base.FindByField(database, "TestDuration", testDuration);
	}
	/// <summary>
	/// Boolean column read with GetBool. The finder follows the usual default-database delegation.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByUseReferenceJumpForConfigValues(System.Boolean useReferenceJumpForConfigValues) {
		return FindByUseReferenceJumpForConfigValues(base.DefaultDBEnvironment.Database, useReferenceJumpForConfigValues);
	}
	public virtual List<JumpConfigurationEntity> FindByUseReferenceJumpForConfigValues(Database database, System.Boolean useReferenceJumpForConfigValues) {
		return base.FindByField(database, "UseReferenceJumpForConfigValues", useReferenceJumpForConfigValues);
	}
	/// <summary>
	/// The 100 and 200 percent flags sit apart from the 120 to 180 flags in createObject's argument
	/// list. That position must still match the constructor's parameter order.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByJump100PercentEnabled(System.Boolean jump100PercentEnabled) {
		return FindByJump100PercentEnabled(base.DefaultDBEnvironment.Database, jump100PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump100PercentEnabled(Database database, System.Boolean jump100PercentEnabled) {
		return base.FindByField(database, "Jump100PercentEnabled", jump100PercentEnabled);
	}
	/// <summary>
	/// Filters on the "ElastoJumpEnabled" flag column through the Database overload below.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByElastoJumpEnabled(System.Boolean elastoJumpEnabled) {
		return FindByElastoJumpEnabled(base.DefaultDBEnvironment.Database, elastoJumpEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByElastoJumpEnabled(Database database, System.Boolean elastoJumpEnabled) {
		return base.FindByField(database, "ElastoJumpEnabled", elastoJumpEnabled);
	}
	/// <summary>
	/// Filters on the "StatoJumpEnabled" flag column through the Database overload below.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByStatoJumpEnabled(System.Boolean statoJumpEnabled) {
		return FindByStatoJumpEnabled(base.DefaultDBEnvironment.Database, statoJumpEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByStatoJumpEnabled(Database database, System.Boolean statoJumpEnabled) {
		return base.FindByField(database, "StatoJumpEnabled", statoJumpEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump200PercentEnabled(System.Boolean jump200PercentEnabled) {
		return FindByJump200PercentEnabled(base.DefaultDBEnvironment.Database, jump200PercentEnabled);
	}
	public virtual List<JumpConfigurationEntity> FindByJump200PercentEnabled(Database database, System.Boolean jump200PercentEnabled) {
		return base.FindByField(database, "Jump200PercentEnabled", jump200PercentEnabled);
	}
	/// <summary>
	/// AcceptedAngle is read with the non-nullable GetInt, so its finder takes a plain int and
	/// cannot search for a missing value.
	/// </summary>
	public virtual List<JumpConfigurationEntity> FindByAcceptedAngle(System.Int32 acceptedAngle) {
		return FindByAcceptedAngle(base.DefaultDBEnvironment.Database, acceptedAngle);
	}
	public virtual List<JumpConfigurationEntity> FindByAcceptedAngle(Database database, System.Int32 acceptedAngle) {
		return base.FindByField(database, "AcceptedAngle", acceptedAngle);
	}

		/// <summary>
		/// Builds an empty entity for the base class's cache handling. It uses only the
		/// two-argument constructor, with the same leading true as createObject and the default
		/// environment's database. No column values are read, so all other properties keep whatever
		/// defaults that constructor sets.
		/// </summary>
		public override JumpConfigurationEntity CreateNewObjectForCaching()
		{
			// The database is taken from base.DefaultDBEnvironment at the moment of the call, not
			// from any reader, because there is no row to read it from.
			return new JumpConfigurationEntity(true, base.DefaultDBEnvironment.Database);
		}
	#endregion
	}
}
