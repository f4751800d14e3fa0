using System;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Implements the VS Architect Object Data Access Component for BusinessObject idtExecutedAction.
	/// </summary>
	public abstract class ExecutedActionDACBase : BusinessObjectDAC<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity>
	{
		
		
				/// <summary>
				/// The flag is only passed on to BusinessObjectDAC. This class does no setup of its
				/// own, so all initialization depends on the base class.
				/// </summary>
				public ExecutedActionDACBase(bool initializeLater) : base(initializeLater) { }
		
		/// <summary>
		/// Builds one entity from the current row of the reader. The entity constructor takes its
		/// arguments by position, so this call must list the columns in exactly the order that
		/// constructor declares its parameters.
		/// </summary>
		protected override BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity createObject(IPReader ipr)
		{
			
			// Counting arguments from 1: the flag true is 1 and ipr.Database is 2, so the entity
			// stays bound to the database the row came from. The 21 columns from ExecutedActionID
			// to RuhePos are 3 to 23. P0 to P199 are 200 columns at 24 to 223, so Pn is argument
			// 24 + n; for example, P10 is 34. SampleRate, JumpedTimeSec and ObjectCreatedDateTime
			// are 224 to 226, which makes 224 columns in all. Fourteen adjacent long columns and
			// 200 adjacent decimal? columns share a type, so swapping two of them still compiles
			// but stores each value in the wrong field. Each Get call must use the column's stored
			// nullability: the GetNullable readers are used only for columns that may hold null. A
			// column added to the table needs a change here, in the entity constructor, and a
			// matching FindBy pair below.
			return new BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity(true, ipr.Database, ipr.GetGuid("ExecutedActionID"), ipr.GetGuid("TestExecutedID"), ipr.GetGuid("ActionID"), ipr.GetNullableShort("ExecutionTypeID"), ipr.GetBlob("ResultCurves"), ipr.GetNullableDecimal("Weight"), ipr.GetLong("TriggerOn"), ipr.GetLong("Jumped"), ipr.GetLong("Landed"), ipr.GetLong("Fmax"), ipr.GetLong("Vmax"), ipr.GetLong("Pmax"), ipr.GetLong("Smax"), ipr.GetLong("V0"), ipr.GetLong("F110"), ipr.GetLong("FLastHalbe"), ipr.GetLong("EndJump"), ipr.GetLong("Vmin"), ipr.GetLong("FmaxGlobal"), ipr.GetBool("IsSelectedAsValid"), ipr.GetLong("RuhePos"), ipr.GetNullableDecimal("P0"), ipr.GetNullableDecimal("P1"), ipr.GetNullableDecimal("P2"), ipr.GetNullableDecimal("P3"), ipr.GetNullableDecimal("P4"), ipr.GetNullableDecimal("P5"), ipr.GetNullableDecimal("P6"), ipr.GetNullableDecimal("P7"), ipr.GetNullableDecimal("P8"), ipr.GetNullableDecimal("P9"), ipr.GetNullableDecimal("P10"), ipr.GetNullableDecimal("P11"), ipr.GetNullableDecimal("P12"), ipr.GetNullableDecimal("P13"), ipr.GetNullableDecimal("P14"), ipr.GetNullableDecimal("P15"), ipr.GetNullableDecimal("P16"), ipr.GetNullableDecimal("P17"), ipr.GetNullableDecimal("P18"), ipr.GetNullableDecimal("P19"), ipr.GetNullableDecimal("P20"), ipr.GetNullableDecimal("P21"), ipr.GetNullableDecimal("P22"), ipr.GetNullableDecimal("P23"), ipr.GetNullableDecimal("P24"), ipr.GetNullableDecimal("P25"), ipr.GetNullableDecimal("P26"), ipr.GetNullableDecimal("P27"), ipr.GetNullableDecimal("P28"), ipr.GetNullableDecimal("P29"), ipr.GetNullableDecimal("P30"), ipr.GetNullableDecimal("P31"), ipr.GetNullableDecimal("P32"), ipr.GetNullableDecimal("P33"), ipr.GetNullableDecimal("P34"), ipr.GetNullableDecimal("P35"), ipr.GetNullableDecimal("P36"), ipr.GetNullableDecimal("P37"), ipr.GetNullableDecimal("P38"), ipr.GetNullableDecimal("P39"), ipr.GetNullableDecimal("P40"), ipr.GetNullableDecimal("P41"), ipr.GetNullableDecimal("P42"), ipr.GetNullableDecimal("P43"), ipr.GetNullableDecimal("P44"), ipr.GetNullableDecimal("P45"), ipr.GetNullableDecimal("P46"), ipr.GetNullableDecimal("P47"), ipr.GetNullableDecimal("P48"), ipr.GetNullableDecimal("P49"), ipr.GetNullableDecimal("P50"), ipr.GetNullableDecimal("P51"), ipr.GetNullableDecimal("P52"), ipr.GetNullableDecimal("P53"), ipr.GetNullableDecimal("P54"), ipr.GetNullableDecimal("P55"), ipr.GetNullableDecimal("P56"), ipr.GetNullableDecimal("P57"), ipr.GetNullableDecimal("P58"), ipr.GetNullableDecimal("P59"), ipr.GetNullableDecimal("P60"), ipr.GetNullableDecimal("P61"), ipr.GetNullableDecimal("P62"), ipr.GetNullableDecimal("P63"), ipr.GetNullableDecimal("P64"), ipr.GetNullableDecimal("P65"), ipr.GetNullableDecimal("P66"), ipr.GetNullableDecimal("P67"), ipr.GetNullableDecimal("P68"), ipr.GetNullableDecimal("P69"), ipr.GetNullableDecimal("P70"), ipr.GetNullableDecimal("P71"), ipr.GetNullableDecimal("P72"), ipr.GetNullableDecimal("P73"), ipr.GetNullableDecimal("P74"), ipr.GetNullableDecimal("P75"), ipr.GetNullableDecimal("P76"), ipr.GetNullableDecimal("P77"), ipr.GetNullableDecimal("P78"), ipr.GetNullableDecimal("P79"), ipr.GetNullableDecimal("P80"), ipr.GetNullableDecimal("P81"), ipr.GetNullableDecimal("P82"), ipr.GetNullableDecimal("P83"), ipr.GetNullableDecimal("P84"), ipr.GetNullableDecimal("P85"), ipr.GetNullableDecimal("P86"), ipr.GetNullableDecimal("P87"), ipr.GetNullableDecimal("P88"), ipr.GetNullableDecimal("P89"), ipr.GetNullableDecimal("P90"), ipr.GetNullableDecimal("P91"), ipr.GetNullableDecimal("P92"), ipr.GetNullableDecimal("P93"), ipr.GetNullableDecimal("P94"), ipr.GetNullableDecimal("P95"), ipr.GetNullableDecimal("P96"), ipr.GetNullableDecimal("P97"), ipr.GetNullableDecimal("P98"), ipr.GetNullableDecimal("P99"), ipr.GetNullableDecimal("P100"), ipr.GetNullableDecimal("P101"), ipr.GetNullableDecimal("P102"), ipr.GetNullableDecimal("P103"), ipr.GetNullableDecimal("P104"), ipr.GetNullableDecimal("P105"), ipr.GetNullableDecimal("P106"), ipr.GetNullableDecimal("P107"), ipr.GetNullableDecimal("P108"), ipr.GetNullableDecimal("P109"), ipr.GetNullableDecimal("P110"), ipr.GetNullableDecimal("P111"), ipr.GetNullableDecimal("P112"), ipr.GetNullableDecimal("P113"), ipr.GetNullableDecimal("P114"), ipr.GetNullableDecimal("P115"), ipr.GetNullableDecimal("P116"), ipr.GetNullableDecimal("P117"), ipr.GetNullableDecimal("P118"), ipr.GetNullableDecimal("P119"), ipr.GetNullableDecimal("P120"), ipr.GetNullableDecimal("P121"), ipr.GetNullableDecimal("P122"), ipr.GetNullableDecimal("P123"), ipr.GetNullableDecimal("P124"), ipr.GetNullableDecimal("P125"), ipr.GetNullableDecimal("P126"), ipr.GetNullableDecimal("P127"), ipr.GetNullableDecimal("P128"), ipr.GetNullableDecimal("P129"), ipr.GetNullableDecimal("P130"), ipr.GetNullableDecimal("P131"), ipr.GetNullableDecimal("P132"), ipr.GetNullableDecimal("P133"), ipr.GetNullableDecimal("P134"), ipr.GetNullableDecimal("P135"), ipr.GetNullableDecimal("P136"), ipr.GetNullableDecimal("P137"), ipr.GetNullableDecimal("P138"), ipr.GetNullableDecimal("P139"), ipr.GetNullableDecimal("P140"), ipr.GetNullableDecimal("P141"), ipr.GetNullableDecimal("P142"), ipr.GetNullableDecimal("P143"), ipr.GetNullableDecimal("P144"), ipr.GetNullableDecimal("P145"), ipr.GetNullableDecimal("P146"), ipr.GetNullableDecimal("P147"), ipr.GetNullableDecimal("P148"), ipr.GetNullableDecimal("P149"), ipr.GetNullableDecimal("P150"), ipr.GetNullableDecimal("P151"), ipr.GetNullableDecimal("P152"), ipr.GetNullableDecimal("P153"), ipr.GetNullableDecimal("P154"), ipr.GetNullableDecimal("P155"), ipr.GetNullableDecimal("P156"), ipr.GetNullableDecimal("P157"), ipr.GetNullableDecimal("P158"), ipr.GetNullableDecimal("P159"), ipr.GetNullableDecimal("P160"), ipr.GetNullableDecimal("P161"), ipr.GetNullableDecimal("P162"), ipr.GetNullableDecimal("P163"), ipr.GetNullableDecimal("P164"), ipr.GetNullableDecimal("P165"), ipr.GetNullableDecimal("P166"), ipr.GetNullableDecimal("P167"), ipr.GetNullableDecimal("P168"), ipr.GetNullableDecimal("P169"), ipr.GetNullableDecimal("P170"), ipr.GetNullableDecimal("P171"), ipr.GetNullableDecimal("P172"), ipr.GetNullableDecimal("P173"), ipr.GetNullableDecimal("P174"), ipr.GetNullableDecimal("P175"), ipr.GetNullableDecimal("P176"), ipr.GetNullableDecimal("P177"), ipr.GetNullableDecimal("P178"), ipr.GetNullableDecimal("P179"), ipr.GetNullableDecimal("P180"), ipr.GetNullableDecimal("P181"), ipr.GetNullableDecimal("P182"), ipr.GetNullableDecimal("P183"), ipr.GetNullableDecimal("P184"), ipr.GetNullableDecimal("P185"), ipr.GetNullableDecimal("P186"), ipr.GetNullableDecimal("P187"), ipr.GetNullableDecimal("P188"), ipr.GetNullableDecimal("P189"), ipr.GetNullableDecimal("P190"), ipr.GetNullableDecimal("P191"), ipr.GetNullableDecimal("P192"), ipr.GetNullableDecimal("P193"), ipr.GetNullableDecimal("P194"), ipr.GetNullableDecimal("P195"), ipr.GetNullableDecimal("P196"), ipr.GetNullableDecimal("P197"), ipr.GetNullableDecimal("P198"), ipr.GetNullableDecimal("P199"), ipr.GetNullableShort("SampleRate"), ipr.GetNullableDouble("JumpedTimeSec"), ipr.GetNullableDateTime("ObjectCreatedDateTime"));
		}
		
		#region Default property selects
		
		/// <summary>
		/// returns a single instance of the requested object.
		/// </summary>
		public virtual BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity FindByExecutedActionID(System.Guid executedActionID)
		{
			// Uses the default environment's database. The overload below takes a Database for
			// callers that work against another one. The @ in @executedActionID is only C#
			// verbatim-identifier syntax; it is the same variable and does not mark a SQL
			// parameter.
			return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, @executedActionID);
		}
		
		/// <summary>
		/// returns a single instance of the requested object.
		/// </summary>
		public virtual BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity FindByExecutedActionID(Database database, System.Guid executedActionID)
		{
			// The key is the single primary key column, so at most one entity can come back,
			// unlike the list-returning FindBy methods below.
			return this.FindBySinglePrimaryKey(database, @executedActionID);
		}
		
		/// <summary>
		/// returns a single instance of the requested object.
		/// </summary>
		public virtual BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity FindByPrimaryKey(Database database, System.Guid executedActionID)
		{
			// Makes the same call as FindByExecutedActionID, so both names return the same record
			// for the same key. Keep them in step if one is changed.
			return this.FindBySinglePrimaryKey(database, @executedActionID);
		}
		
		
		/// <summary>
		/// returns a single instance of the requested object.
		/// </summary>
		public virtual BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity FindByPrimaryKey(System.Guid executedActionID)
		{
			// Same as FindByExecutedActionID without a Database argument. Both read from
			// DefaultDBEnvironment.Database.
			return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, @executedActionID);
		}
		
		
		#endregion Default property selects
		
		
		#region generic property selects
		
		/// <summary>
		/// returns an array of objects matching the requested TestExecutedID.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByTestExecutedID(System.Guid testExecutedID)
		{
			// Every overload without a Database argument forwards to its twin with
			// DefaultDBEnvironment.Database. Change query behavior only in the overloads that take
			// a Database, so that both paths stay identical.
			return FindByTestExecutedID(this.DefaultDBEnvironment.Database, testExecutedID);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested TestExecutedID.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByTestExecutedID(Database database, System.Guid testExecutedID)
		{
			// The column is not the key, so the result is a list that may hold several entities.
			// "TestExecutedID" must match the name read by GetGuid in createObject, and the
			// compiler does not check this string.
			return this.FindByField(database, "TestExecutedID", @testExecutedID);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ActionID.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByActionID(System.Guid actionID)
		{
			return FindByActionID(this.DefaultDBEnvironment.Database, actionID);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ActionID.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByActionID(Database database, System.Guid actionID)
		{
			// Returns a list because ActionID is not the key. The string must equal the "ActionID"
			// read in createObject.
			return this.FindByField(database, "ActionID", @actionID);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ExecutionTypeID.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByExecutionTypeID(System.Nullable<short> executionTypeID)
		{
			return FindByExecutionTypeID(this.DefaultDBEnvironment.Database, executionTypeID);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ExecutionTypeID.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByExecutionTypeID(Database database, System.Nullable<short> executionTypeID)
		{
			// The short? parameter matches GetNullableShort in createObject. What a null value
			// matches is decided by FindByField, not here.
			return this.FindByField(database, "ExecutionTypeID", @executionTypeID);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ResultCurves.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByResultCurves(byte[] resultCurves)
		{
			return FindByResultCurves(this.DefaultDBEnvironment.Database, resultCurves);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ResultCurves.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByResultCurves(Database database, byte[] resultCurves)
		{
			// The whole byte array is sent as the match value, and nothing is hashed or trimmed
			// here. "ResultCurves" must match the GetBlob column in createObject.
			return this.FindByField(database, "ResultCurves", @resultCurves);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Weight.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByWeight(System.Nullable<decimal> weight)
		{
			return FindByWeight(this.DefaultDBEnvironment.Database, weight);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Weight.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByWeight(Database database, System.Nullable<decimal> weight)
		{
			// The decimal? parameter matches GetNullableDecimal("Weight"). No rounding is applied
			// here, so the value is compared as given.
			return this.FindByField(database, "Weight", @weight);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested TriggerOn.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByTriggerOn(long triggerOn)
		{
			return FindByTriggerOn(this.DefaultDBEnvironment.Database, triggerOn);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested TriggerOn.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByTriggerOn(Database database, long triggerOn)
		{
			// This is the first of the long columns read with GetLong. The value is matched
			// exactly, and no range is applied here.
			return this.FindByField(database, "TriggerOn", @triggerOn);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Jumped.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByJumped(long jumped)
		{
			return FindByJumped(this.DefaultDBEnvironment.Database, jumped);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Jumped.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByJumped(Database database, long jumped)
		{
			// "Jumped" is read with GetLong in createObject. The name here must stay identical
			// because the compiler does not check it.
			return this.FindByField(database, "Jumped", @jumped);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Landed.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByLanded(long landed)
		{
			return FindByLanded(this.DefaultDBEnvironment.Database, landed);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Landed.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByLanded(Database database, long landed)
		{
			// "Landed" is matched as an exact long value. Keep the string equal to the
			// createObject column name.
			return this.FindByField(database, "Landed", @landed);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Fmax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByFmax(long fmax)
		{
			return FindByFmax(this.DefaultDBEnvironment.Database, fmax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Fmax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByFmax(Database database, long fmax)
		{
			// "Fmax" is a separate column from "FmaxGlobal" further down. Keep the two strings
			// apart when editing.
			return this.FindByField(database, "Fmax", @fmax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Vmax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByVmax(long vmax)
		{
			return FindByVmax(this.DefaultDBEnvironment.Database, vmax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Vmax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByVmax(Database database, long vmax)
		{
			// "Vmax" is a long column, and it is a different column from "Vmin". The string must
			// match createObject.
			return this.FindByField(database, "Vmax", @vmax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Pmax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByPmax(long pmax)
		{
			return FindByPmax(this.DefaultDBEnvironment.Database, pmax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Pmax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByPmax(Database database, long pmax)
		{
			// "Pmax" is a long column read with GetLong. Do not confuse it with the nullable
			// decimal columns P0 to P199.
			return this.FindByField(database, "Pmax", @pmax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Smax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindBySmax(long smax)
		{
			return FindBySmax(this.DefaultDBEnvironment.Database, smax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Smax.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindBySmax(Database database, long smax)
		{
			// "Smax" is matched as an exact long value. The name must match createObject.
			return this.FindByField(database, "Smax", @smax);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested V0.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByV0(long v0)
		{
			return FindByV0(this.DefaultDBEnvironment.Database, v0);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested V0.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByV0(Database database, long v0)
		{
			// "V0" is a long column. It is not one of the P columns, despite the short name.
			return this.FindByField(database, "V0", @v0);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested F110.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByF110(long f110)
		{
			return FindByF110(this.DefaultDBEnvironment.Database, f110);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested F110.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByF110(Database database, long f110)
		{
			// "F110" is a long column, not a decimal P column such as "P110". The two strings
			// differ only in the first letter.
			return this.FindByField(database, "F110", @f110);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested FLastHalbe.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByFLastHalbe(long fLastHalbe)
		{
			return FindByFLastHalbe(this.DefaultDBEnvironment.Database, fLastHalbe);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested FLastHalbe.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByFLastHalbe(Database database, long fLastHalbe)
		{
			// The name "FLastHalbe" is used as it stands and must be spelled exactly as in
			// createObject.
			return this.FindByField(database, "FLastHalbe", @fLastHalbe);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested EndJump.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByEndJump(long endJump)
		{
			return FindByEndJump(this.DefaultDBEnvironment.Database, endJump);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested EndJump.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByEndJump(Database database, long endJump)
		{
			// "EndJump" is a long column matched exactly. The string must equal the createObject
			// name.
			return this.FindByField(database, "EndJump", @endJump);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Vmin.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByVmin(long vmin)
		{
			return FindByVmin(this.DefaultDBEnvironment.Database, vmin);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested Vmin.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByVmin(Database database, long vmin)
		{
			// "Vmin" is a long column, paired by name only with "Vmax". The string must match
			// createObject.
			return this.FindByField(database, "Vmin", @vmin);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested FmaxGlobal.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByFmaxGlobal(long fmaxGlobal)
		{
			return FindByFmaxGlobal(this.DefaultDBEnvironment.Database, fmaxGlobal);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested FmaxGlobal.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByFmaxGlobal(Database database, long fmaxGlobal)
		{
			// "FmaxGlobal" is a separate column from "Fmax". Both are read with GetLong in
			// createObject.
			return this.FindByField(database, "FmaxGlobal", @fmaxGlobal);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested IsSelectedAsValid.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByIsSelectedAsValid(bool isSelectedAsValid)
		{
			return FindByIsSelectedAsValid(this.DefaultDBEnvironment.Database, isSelectedAsValid);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested IsSelectedAsValid.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByIsSelectedAsValid(Database database, bool isSelectedAsValid)
		{
			// This column is a non-nullable bool read with GetBool, so only true or false can be
			// passed. The string must equal "IsSelectedAsValid" in createObject.
			return this.FindByField(database, "IsSelectedAsValid", @isSelectedAsValid);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested RuhePos.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByRuhePos(long ruhePos)
		{
			return FindByRuhePos(this.DefaultDBEnvironment.Database, ruhePos);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested RuhePos.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByRuhePos(Database database, long ruhePos)
		{
			// "RuhePos" is the last long column before P0. It is read with GetLong in
			// createObject, and the name is used as it stands.
			return this.FindByField(database, "RuhePos", @ruhePos);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P0.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP0(System.Nullable<decimal> p0)
		{
			return FindByP0(this.DefaultDBEnvironment.Database, p0);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P0.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP0(Database database, System.Nullable<decimal> p0)
		{
			// Must match the "P0" read into constructor argument 24 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P0", @p0);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P1.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP1(System.Nullable<decimal> p1)
		{
			return FindByP1(this.DefaultDBEnvironment.Database, p1);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P1.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP1(Database database, System.Nullable<decimal> p1)
		{
			// Must match the "P1" read into constructor argument 25 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P1", @p1);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P2.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP2(System.Nullable<decimal> p2)
		{
			return FindByP2(this.DefaultDBEnvironment.Database, p2);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P2.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP2(Database database, System.Nullable<decimal> p2)
		{
			// Must match the "P2" read into constructor argument 26 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P2", @p2);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P3.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP3(System.Nullable<decimal> p3)
		{
			return FindByP3(this.DefaultDBEnvironment.Database, p3);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P3.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP3(Database database, System.Nullable<decimal> p3)
		{
			// Must match the "P3" read into constructor argument 27 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P3", @p3);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P4.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP4(System.Nullable<decimal> p4)
		{
			return FindByP4(this.DefaultDBEnvironment.Database, p4);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P4.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP4(Database database, System.Nullable<decimal> p4)
		{
			// Must match the "P4" read into constructor argument 28 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P4", @p4);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P5.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP5(System.Nullable<decimal> p5)
		{
			return FindByP5(this.DefaultDBEnvironment.Database, p5);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P5.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP5(Database database, System.Nullable<decimal> p5)
		{
			// Must match the "P5" read into constructor argument 29 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P5", @p5);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P6.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP6(System.Nullable<decimal> p6)
		{
			return FindByP6(this.DefaultDBEnvironment.Database, p6);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P6.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP6(Database database, System.Nullable<decimal> p6)
		{
			// Must match the "P6" read into constructor argument 30 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P6", @p6);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P7.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP7(System.Nullable<decimal> p7)
		{
			return FindByP7(this.DefaultDBEnvironment.Database, p7);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P7.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP7(Database database, System.Nullable<decimal> p7)
		{
			// Must match the "P7" read into constructor argument 31 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P7", @p7);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P8.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP8(System.Nullable<decimal> p8)
		{
			return FindByP8(this.DefaultDBEnvironment.Database, p8);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P8.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP8(Database database, System.Nullable<decimal> p8)
		{
			// Must match the "P8" read into constructor argument 32 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P8", @p8);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P9.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP9(System.Nullable<decimal> p9)
		{
			return FindByP9(this.DefaultDBEnvironment.Database, p9);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P9.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP9(Database database, System.Nullable<decimal> p9)
		{
			// Must match the "P9" read into constructor argument 33 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P9", @p9);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P10.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP10(System.Nullable<decimal> p10)
		{
			return FindByP10(this.DefaultDBEnvironment.Database, p10);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P10.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP10(Database database, System.Nullable<decimal> p10)
		{
			// Must match the "P10" read into constructor argument 34 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P10", @p10);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P11.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP11(System.Nullable<decimal> p11)
		{
			return FindByP11(this.DefaultDBEnvironment.Database, p11);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P11.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP11(Database database, System.Nullable<decimal> p11)
		{
			// Must match the "P11" read into constructor argument 35 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P11", @p11);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P12.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP12(System.Nullable<decimal> p12)
		{
			return FindByP12(this.DefaultDBEnvironment.Database, p12);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P12.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP12(Database database, System.Nullable<decimal> p12)
		{
			// Must match the "P12" read into constructor argument 36 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P12", @p12);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P13.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP13(System.Nullable<decimal> p13)
		{
			return FindByP13(this.DefaultDBEnvironment.Database, p13);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P13.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP13(Database database, System.Nullable<decimal> p13)
		{
			// Must match the "P13" read into constructor argument 37 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P13", @p13);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P14.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP14(System.Nullable<decimal> p14)
		{
			return FindByP14(this.DefaultDBEnvironment.Database, p14);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P14.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP14(Database database, System.Nullable<decimal> p14)
		{
			// Must match the "P14" read into constructor argument 38 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P14", @p14);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P15.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP15(System.Nullable<decimal> p15)
		{
			return FindByP15(this.DefaultDBEnvironment.Database, p15);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P15.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP15(Database database, System.Nullable<decimal> p15)
		{
			// Must match the "P15" read into constructor argument 39 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P15", @p15);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P16.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP16(System.Nullable<decimal> p16)
		{
			return FindByP16(this.DefaultDBEnvironment.Database, p16);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P16.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP16(Database database, System.Nullable<decimal> p16)
		{
			// Must match the "P16" read into constructor argument 40 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P16", @p16);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P17.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP17(System.Nullable<decimal> p17)
		{
			return FindByP17(this.DefaultDBEnvironment.Database, p17);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P17.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP17(Database database, System.Nullable<decimal> p17)
		{
			// Must match the "P17" read into constructor argument 41 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P17", @p17);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P18.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP18(System.Nullable<decimal> p18)
		{
			return FindByP18(this.DefaultDBEnvironment.Database, p18);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P18.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP18(Database database, System.Nullable<decimal> p18)
		{
			// Must match the "P18" read into constructor argument 42 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P18", @p18);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P19.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP19(System.Nullable<decimal> p19)
		{
			return FindByP19(this.DefaultDBEnvironment.Database, p19);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P19.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP19(Database database, System.Nullable<decimal> p19)
		{
			// Must match the "P19" read into constructor argument 43 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P19", @p19);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P20.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP20(System.Nullable<decimal> p20)
		{
			return FindByP20(this.DefaultDBEnvironment.Database, p20);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P20.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP20(Database database, System.Nullable<decimal> p20)
		{
			// Must match the "P20" read into constructor argument 44 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P20", @p20);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P21.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP21(System.Nullable<decimal> p21)
		{
			return FindByP21(this.DefaultDBEnvironment.Database, p21);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P21.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP21(Database database, System.Nullable<decimal> p21)
		{
			// Must match the "P21" read into constructor argument 45 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P21", @p21);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P22.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP22(System.Nullable<decimal> p22)
		{
			return FindByP22(this.DefaultDBEnvironment.Database, p22);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P22.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP22(Database database, System.Nullable<decimal> p22)
		{
			// Must match the "P22" read into constructor argument 46 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P22", @p22);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P23.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP23(System.Nullable<decimal> p23)
		{
			return FindByP23(this.DefaultDBEnvironment.Database, p23);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P23.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP23(Database database, System.Nullable<decimal> p23)
		{
			// Must match the "P23" read into constructor argument 47 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P23", @p23);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P24.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP24(System.Nullable<decimal> p24)
		{
			return FindByP24(this.DefaultDBEnvironment.Database, p24);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P24.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP24(Database database, System.Nullable<decimal> p24)
		{
			// Must match the "P24" read into constructor argument 48 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P24", @p24);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P25.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP25(System.Nullable<decimal> p25)
		{
			return FindByP25(this.DefaultDBEnvironment.Database, p25);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P25.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP25(Database database, System.Nullable<decimal> p25)
		{
			// Must match the "P25" read into constructor argument 49 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P25", @p25);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P26.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP26(System.Nullable<decimal> p26)
		{
			return FindByP26(this.DefaultDBEnvironment.Database, p26);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P26.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP26(Database database, System.Nullable<decimal> p26)
		{
			// Must match the "P26" read into constructor argument 50 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P26", @p26);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P27.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP27(System.Nullable<decimal> p27)
		{
			return FindByP27(this.DefaultDBEnvironment.Database, p27);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P27.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP27(Database database, System.Nullable<decimal> p27)
		{
			// Must match the "P27" read into constructor argument 51 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P27", @p27);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P28.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP28(System.Nullable<decimal> p28)
		{
			return FindByP28(this.DefaultDBEnvironment.Database, p28);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P28.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP28(Database database, System.Nullable<decimal> p28)
		{
			// Must match the "P28" read into constructor argument 52 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P28", @p28);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P29.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP29(System.Nullable<decimal> p29)
		{
			return FindByP29(this.DefaultDBEnvironment.Database, p29);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P29.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP29(Database database, System.Nullable<decimal> p29)
		{
			// Must match the "P29" read into constructor argument 53 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P29", @p29);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P30.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP30(System.Nullable<decimal> p30)
		{
			return FindByP30(this.DefaultDBEnvironment.Database, p30);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P30.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP30(Database database, System.Nullable<decimal> p30)
		{
			// Must match the "P30" read into constructor argument 54 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P30", @p30);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P31.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP31(System.Nullable<decimal> p31)
		{
			return FindByP31(this.DefaultDBEnvironment.Database, p31);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P31.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP31(Database database, System.Nullable<decimal> p31)
		{
			// Must match the "P31" read into constructor argument 55 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P31", @p31);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P32.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP32(System.Nullable<decimal> p32)
		{
			return FindByP32(this.DefaultDBEnvironment.Database, p32);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P32.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP32(Database database, System.Nullable<decimal> p32)
		{
			// Must match the "P32" read into constructor argument 56 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P32", @p32);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P33.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP33(System.Nullable<decimal> p33)
		{
			return FindByP33(this.DefaultDBEnvironment.Database, p33);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P33.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP33(Database database, System.Nullable<decimal> p33)
		{
			// Must match the "P33" read into constructor argument 57 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P33", @p33);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P34.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP34(System.Nullable<decimal> p34)
		{
			return FindByP34(this.DefaultDBEnvironment.Database, p34);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P34.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP34(Database database, System.Nullable<decimal> p34)
		{
			// Must match the "P34" read into constructor argument 58 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P34", @p34);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P35.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP35(System.Nullable<decimal> p35)
		{
			return FindByP35(this.DefaultDBEnvironment.Database, p35);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P35.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP35(Database database, System.Nullable<decimal> p35)
		{
			// Must match the "P35" read into constructor argument 59 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P35", @p35);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P36.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP36(System.Nullable<decimal> p36)
		{
			return FindByP36(this.DefaultDBEnvironment.Database, p36);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P36.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP36(Database database, System.Nullable<decimal> p36)
		{
			// Must match the "P36" read into constructor argument 60 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P36", @p36);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P37.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP37(System.Nullable<decimal> p37)
		{
			return FindByP37(this.DefaultDBEnvironment.Database, p37);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P37.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP37(Database database, System.Nullable<decimal> p37)
		{
			// Must match the "P37" read into constructor argument 61 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P37", @p37);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P38.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP38(System.Nullable<decimal> p38)
		{
			return FindByP38(this.DefaultDBEnvironment.Database, p38);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P38.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP38(Database database, System.Nullable<decimal> p38)
		{
			// Must match the "P38" read into constructor argument 62 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P38", @p38);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P39.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP39(System.Nullable<decimal> p39)
		{
			return FindByP39(this.DefaultDBEnvironment.Database, p39);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P39.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP39(Database database, System.Nullable<decimal> p39)
		{
			// Must match the "P39" read into constructor argument 63 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P39", @p39);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P40.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP40(System.Nullable<decimal> p40)
		{
			return FindByP40(this.DefaultDBEnvironment.Database, p40);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P40.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP40(Database database, System.Nullable<decimal> p40)
		{
			// Must match the "P40" read into constructor argument 64 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P40", @p40);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P41.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP41(System.Nullable<decimal> p41)
		{
			return FindByP41(this.DefaultDBEnvironment.Database, p41);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P41.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP41(Database database, System.Nullable<decimal> p41)
		{
			// Must match the "P41" read into constructor argument 65 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P41", @p41);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P42.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP42(System.Nullable<decimal> p42)
		{
			return FindByP42(this.DefaultDBEnvironment.Database, p42);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P42.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP42(Database database, System.Nullable<decimal> p42)
		{
			// Must match the "P42" read into constructor argument 66 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P42", @p42);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P43.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP43(System.Nullable<decimal> p43)
		{
			return FindByP43(this.DefaultDBEnvironment.Database, p43);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P43.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP43(Database database, System.Nullable<decimal> p43)
		{
			// Must match the "P43" read into constructor argument 67 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P43", @p43);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P44.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP44(System.Nullable<decimal> p44)
		{
			return FindByP44(this.DefaultDBEnvironment.Database, p44);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P44.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP44(Database database, System.Nullable<decimal> p44)
		{
			// Must match the "P44" read into constructor argument 68 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P44", @p44);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P45.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP45(System.Nullable<decimal> p45)
		{
			return FindByP45(this.DefaultDBEnvironment.Database, p45);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P45.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP45(Database database, System.Nullable<decimal> p45)
		{
			// Must match the "P45" read into constructor argument 69 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P45", @p45);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P46.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP46(System.Nullable<decimal> p46)
		{
			return FindByP46(this.DefaultDBEnvironment.Database, p46);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P46.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP46(Database database, System.Nullable<decimal> p46)
		{
			// Must match the "P46" read into constructor argument 70 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P46", @p46);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P47.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP47(System.Nullable<decimal> p47)
		{
			return FindByP47(this.DefaultDBEnvironment.Database, p47);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P47.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP47(Database database, System.Nullable<decimal> p47)
		{
			// Must match the "P47" read into constructor argument 71 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P47", @p47);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P48.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP48(System.Nullable<decimal> p48)
		{
			return FindByP48(this.DefaultDBEnvironment.Database, p48);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P48.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP48(Database database, System.Nullable<decimal> p48)
		{
			// Must match the "P48" read into constructor argument 72 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P48", @p48);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P49.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP49(System.Nullable<decimal> p49)
		{
			return FindByP49(this.DefaultDBEnvironment.Database, p49);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P49.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP49(Database database, System.Nullable<decimal> p49)
		{
			// Must match the "P49" read into constructor argument 73 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P49", @p49);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P50.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP50(System.Nullable<decimal> p50)
		{
			return FindByP50(this.DefaultDBEnvironment.Database, p50);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P50.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP50(Database database, System.Nullable<decimal> p50)
		{
			// Must match the "P50" read into constructor argument 74 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P50", @p50);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P51.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP51(System.Nullable<decimal> p51)
		{
			return FindByP51(this.DefaultDBEnvironment.Database, p51);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P51.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP51(Database database, System.Nullable<decimal> p51)
		{
			// Must match the "P51" read into constructor argument 75 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P51", @p51);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P52.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP52(System.Nullable<decimal> p52)
		{
			return FindByP52(this.DefaultDBEnvironment.Database, p52);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P52.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP52(Database database, System.Nullable<decimal> p52)
		{
			// Must match the "P52" read into constructor argument 76 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P52", @p52);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P53.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP53(System.Nullable<decimal> p53)
		{
			return FindByP53(this.DefaultDBEnvironment.Database, p53);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P53.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP53(Database database, System.Nullable<decimal> p53)
		{
			// Must match the "P53" read into constructor argument 77 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P53", @p53);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P54.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP54(System.Nullable<decimal> p54)
		{
			return FindByP54(this.DefaultDBEnvironment.Database, p54);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P54.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP54(Database database, System.Nullable<decimal> p54)
		{
			// Must match the "P54" read into constructor argument 78 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P54", @p54);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P55.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP55(System.Nullable<decimal> p55)
		{
			return FindByP55(this.DefaultDBEnvironment.Database, p55);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P55.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP55(Database database, System.Nullable<decimal> p55)
		{
			// Must match the "P55" read into constructor argument 79 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P55", @p55);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P56.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP56(System.Nullable<decimal> p56)
		{
			return FindByP56(this.DefaultDBEnvironment.Database, p56);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P56.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP56(Database database, System.Nullable<decimal> p56)
		{
			// Must match the "P56" read into constructor argument 80 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P56", @p56);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P57.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP57(System.Nullable<decimal> p57)
		{
			return FindByP57(this.DefaultDBEnvironment.Database, p57);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P57.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP57(Database database, System.Nullable<decimal> p57)
		{
			// Must match the "P57" read into constructor argument 81 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P57", @p57);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P58.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP58(System.Nullable<decimal> p58)
		{
			return FindByP58(this.DefaultDBEnvironment.Database, p58);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P58.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP58(Database database, System.Nullable<decimal> p58)
		{
			// Must match the "P58" read into constructor argument 82 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P58", @p58);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P59.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP59(System.Nullable<decimal> p59)
		{
			return FindByP59(this.DefaultDBEnvironment.Database, p59);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P59.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP59(Database database, System.Nullable<decimal> p59)
		{
			// Must match the "P59" read into constructor argument 83 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P59", @p59);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P60.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP60(System.Nullable<decimal> p60)
		{
			return FindByP60(this.DefaultDBEnvironment.Database, p60);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P60.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP60(Database database, System.Nullable<decimal> p60)
		{
			// Must match the "P60" read into constructor argument 84 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P60", @p60);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P61.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP61(System.Nullable<decimal> p61)
		{
			return FindByP61(this.DefaultDBEnvironment.Database, p61);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P61.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP61(Database database, System.Nullable<decimal> p61)
		{
			// Must match the "P61" read into constructor argument 85 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P61", @p61);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P62.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP62(System.Nullable<decimal> p62)
		{
			return FindByP62(this.DefaultDBEnvironment.Database, p62);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P62.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP62(Database database, System.Nullable<decimal> p62)
		{
			// Must match the "P62" read into constructor argument 86 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P62", @p62);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P63.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP63(System.Nullable<decimal> p63)
		{
			return FindByP63(this.DefaultDBEnvironment.Database, p63);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P63.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP63(Database database, System.Nullable<decimal> p63)
		{
			// Must match the "P63" read into constructor argument 87 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P63", @p63);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P64.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP64(System.Nullable<decimal> p64)
		{
			return FindByP64(this.DefaultDBEnvironment.Database, p64);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P64.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP64(Database database, System.Nullable<decimal> p64)
		{
			// Must match the "P64" read into constructor argument 88 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P64", @p64);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P65.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP65(System.Nullable<decimal> p65)
		{
			return FindByP65(this.DefaultDBEnvironment.Database, p65);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P65.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP65(Database database, System.Nullable<decimal> p65)
		{
			// Must match the "P65" read into constructor argument 89 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P65", @p65);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P66.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP66(System.Nullable<decimal> p66)
		{
			return FindByP66(this.DefaultDBEnvironment.Database, p66);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P66.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP66(Database database, System.Nullable<decimal> p66)
		{
			// Must match the "P66" read into constructor argument 90 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P66", @p66);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P67.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP67(System.Nullable<decimal> p67)
		{
			return FindByP67(this.DefaultDBEnvironment.Database, p67);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P67.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP67(Database database, System.Nullable<decimal> p67)
		{
			// Must match the "P67" read into constructor argument 91 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P67", @p67);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P68.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP68(System.Nullable<decimal> p68)
		{
			return FindByP68(this.DefaultDBEnvironment.Database, p68);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P68.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP68(Database database, System.Nullable<decimal> p68)
		{
			// Must match the "P68" read into constructor argument 92 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P68", @p68);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P69.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP69(System.Nullable<decimal> p69)
		{
			return FindByP69(this.DefaultDBEnvironment.Database, p69);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P69.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP69(Database database, System.Nullable<decimal> p69)
		{
			// Must match the "P69" read into constructor argument 93 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P69", @p69);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P70.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP70(System.Nullable<decimal> p70)
		{
			return FindByP70(this.DefaultDBEnvironment.Database, p70);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P70.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP70(Database database, System.Nullable<decimal> p70)
		{
			// Must match the "P70" read into constructor argument 94 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P70", @p70);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P71.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP71(System.Nullable<decimal> p71)
		{
			return FindByP71(this.DefaultDBEnvironment.Database, p71);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P71.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP71(Database database, System.Nullable<decimal> p71)
		{
			// Must match the "P71" read into constructor argument 95 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P71", @p71);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P72.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP72(System.Nullable<decimal> p72)
		{
			return FindByP72(this.DefaultDBEnvironment.Database, p72);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P72.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP72(Database database, System.Nullable<decimal> p72)
		{
			// Must match the "P72" read into constructor argument 96 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P72", @p72);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P73.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP73(System.Nullable<decimal> p73)
		{
			return FindByP73(this.DefaultDBEnvironment.Database, p73);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P73.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP73(Database database, System.Nullable<decimal> p73)
		{
			// Must match the "P73" read into constructor argument 97 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P73", @p73);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P74.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP74(System.Nullable<decimal> p74)
		{
			return FindByP74(this.DefaultDBEnvironment.Database, p74);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P74.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP74(Database database, System.Nullable<decimal> p74)
		{
			// Must match the "P74" read into constructor argument 98 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P74", @p74);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P75.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP75(System.Nullable<decimal> p75)
		{
			return FindByP75(this.DefaultDBEnvironment.Database, p75);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P75.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP75(Database database, System.Nullable<decimal> p75)
		{
			// Must match the "P75" read into constructor argument 99 in createObject. The compiler
			// does not check this string.
			return this.FindByField(database, "P75", @p75);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P76.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP76(System.Nullable<decimal> p76)
		{
			return FindByP76(this.DefaultDBEnvironment.Database, p76);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P76.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP76(Database database, System.Nullable<decimal> p76)
		{
			// Must match the "P76" read into constructor argument 100 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P76", @p76);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P77.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP77(System.Nullable<decimal> p77)
		{
			return FindByP77(this.DefaultDBEnvironment.Database, p77);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P77.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP77(Database database, System.Nullable<decimal> p77)
		{
			// Must match the "P77" read into constructor argument 101 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P77", @p77);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P78.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP78(System.Nullable<decimal> p78)
		{
			return FindByP78(this.DefaultDBEnvironment.Database, p78);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P78.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP78(Database database, System.Nullable<decimal> p78)
		{
			// Must match the "P78" read into constructor argument 102 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P78", @p78);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P79.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP79(System.Nullable<decimal> p79)
		{
			return FindByP79(this.DefaultDBEnvironment.Database, p79);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P79.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP79(Database database, System.Nullable<decimal> p79)
		{
			// Must match the "P79" read into constructor argument 103 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P79", @p79);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P80.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP80(System.Nullable<decimal> p80)
		{
			return FindByP80(this.DefaultDBEnvironment.Database, p80);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P80.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP80(Database database, System.Nullable<decimal> p80)
		{
			// Must match the "P80" read into constructor argument 104 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P80", @p80);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P81.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP81(System.Nullable<decimal> p81)
		{
			return FindByP81(this.DefaultDBEnvironment.Database, p81);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P81.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP81(Database database, System.Nullable<decimal> p81)
		{
			// Must match the "P81" read into constructor argument 105 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P81", @p81);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P82.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP82(System.Nullable<decimal> p82)
		{
			return FindByP82(this.DefaultDBEnvironment.Database, p82);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P82.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP82(Database database, System.Nullable<decimal> p82)
		{
			// Must match the "P82" read into constructor argument 106 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P82", @p82);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P83.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP83(System.Nullable<decimal> p83)
		{
			return FindByP83(this.DefaultDBEnvironment.Database, p83);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P83.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP83(Database database, System.Nullable<decimal> p83)
		{
			// Must match the "P83" read into constructor argument 107 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P83", @p83);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P84.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP84(System.Nullable<decimal> p84)
		{
			return FindByP84(this.DefaultDBEnvironment.Database, p84);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P84.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP84(Database database, System.Nullable<decimal> p84)
		{
			// Must match the "P84" read into constructor argument 108 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P84", @p84);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P85.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP85(System.Nullable<decimal> p85)
		{
			return FindByP85(this.DefaultDBEnvironment.Database, p85);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P85.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP85(Database database, System.Nullable<decimal> p85)
		{
			// Must match the "P85" read into constructor argument 109 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P85", @p85);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P86.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP86(System.Nullable<decimal> p86)
		{
			return FindByP86(this.DefaultDBEnvironment.Database, p86);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P86.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP86(Database database, System.Nullable<decimal> p86)
		{
			// Must match the "P86" read into constructor argument 110 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P86", @p86);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P87.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP87(System.Nullable<decimal> p87)
		{
			return FindByP87(this.DefaultDBEnvironment.Database, p87);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P87.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP87(Database database, System.Nullable<decimal> p87)
		{
			// Must match the "P87" read into constructor argument 111 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P87", @p87);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P88.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP88(System.Nullable<decimal> p88)
		{
			return FindByP88(this.DefaultDBEnvironment.Database, p88);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P88.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP88(Database database, System.Nullable<decimal> p88)
		{
			// Must match the "P88" read into constructor argument 112 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P88", @p88);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P89.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP89(System.Nullable<decimal> p89)
		{
			return FindByP89(this.DefaultDBEnvironment.Database, p89);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P89.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP89(Database database, System.Nullable<decimal> p89)
		{
			// Must match the "P89" read into constructor argument 113 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P89", @p89);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P90.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP90(System.Nullable<decimal> p90)
		{
			return FindByP90(this.DefaultDBEnvironment.Database, p90);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P90.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP90(Database database, System.Nullable<decimal> p90)
		{
			// Must match the "P90" read into constructor argument 114 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P90", @p90);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P91.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP91(System.Nullable<decimal> p91)
		{
			return FindByP91(this.DefaultDBEnvironment.Database, p91);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P91.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP91(Database database, System.Nullable<decimal> p91)
		{
			// Must match the "P91" read into constructor argument 115 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P91", @p91);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P92.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP92(System.Nullable<decimal> p92)
		{
			return FindByP92(this.DefaultDBEnvironment.Database, p92);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P92.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP92(Database database, System.Nullable<decimal> p92)
		{
			// Must match the "P92" read into constructor argument 116 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P92", @p92);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P93.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP93(System.Nullable<decimal> p93)
		{
			return FindByP93(this.DefaultDBEnvironment.Database, p93);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P93.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP93(Database database, System.Nullable<decimal> p93)
		{
			// Must match the "P93" read into constructor argument 117 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P93", @p93);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P94.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP94(System.Nullable<decimal> p94)
		{
			return FindByP94(this.DefaultDBEnvironment.Database, p94);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P94.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP94(Database database, System.Nullable<decimal> p94)
		{
			// Must match the "P94" read into constructor argument 118 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P94", @p94);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P95.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP95(System.Nullable<decimal> p95)
		{
			return FindByP95(this.DefaultDBEnvironment.Database, p95);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P95.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP95(Database database, System.Nullable<decimal> p95)
		{
			// Must match the "P95" read into constructor argument 119 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P95", @p95);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P96.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP96(System.Nullable<decimal> p96)
		{
			return FindByP96(this.DefaultDBEnvironment.Database, p96);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P96.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP96(Database database, System.Nullable<decimal> p96)
		{
			// Must match the "P96" read into constructor argument 120 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P96", @p96);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P97.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP97(System.Nullable<decimal> p97)
		{
			return FindByP97(this.DefaultDBEnvironment.Database, p97);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P97.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP97(Database database, System.Nullable<decimal> p97)
		{
			// Must match the "P97" read into constructor argument 121 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P97", @p97);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P98.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP98(System.Nullable<decimal> p98)
		{
			return FindByP98(this.DefaultDBEnvironment.Database, p98);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P98.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP98(Database database, System.Nullable<decimal> p98)
		{
			// Must match the "P98" read into constructor argument 122 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P98", @p98);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P99.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP99(System.Nullable<decimal> p99)
		{
			return FindByP99(this.DefaultDBEnvironment.Database, p99);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P99.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP99(Database database, System.Nullable<decimal> p99)
		{
			// Must match the "P99" read into constructor argument 123 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P99", @p99);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P100.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP100(System.Nullable<decimal> p100)
		{
			return FindByP100(this.DefaultDBEnvironment.Database, p100);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P100.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP100(Database database, System.Nullable<decimal> p100)
		{
			// Must match the "P100" read into constructor argument 124 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P100", @p100);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P101.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP101(System.Nullable<decimal> p101)
		{
			return FindByP101(this.DefaultDBEnvironment.Database, p101);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P101.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP101(Database database, System.Nullable<decimal> p101)
		{
			// Must match the "P101" read into constructor argument 125 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P101", @p101);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P102.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP102(System.Nullable<decimal> p102)
		{
			return FindByP102(this.DefaultDBEnvironment.Database, p102);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P102.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP102(Database database, System.Nullable<decimal> p102)
		{
			// Must match the "P102" read into constructor argument 126 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P102", @p102);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P103.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP103(System.Nullable<decimal> p103)
		{
			return FindByP103(this.DefaultDBEnvironment.Database, p103);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P103.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP103(Database database, System.Nullable<decimal> p103)
		{
			// Must match the "P103" read into constructor argument 127 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P103", @p103);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P104.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP104(System.Nullable<decimal> p104)
		{
			return FindByP104(this.DefaultDBEnvironment.Database, p104);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P104.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP104(Database database, System.Nullable<decimal> p104)
		{
			// Must match the "P104" read into constructor argument 128 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P104", @p104);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P105.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP105(System.Nullable<decimal> p105)
		{
			return FindByP105(this.DefaultDBEnvironment.Database, p105);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P105.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP105(Database database, System.Nullable<decimal> p105)
		{
			// Must match the "P105" read into constructor argument 129 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P105", @p105);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P106.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP106(System.Nullable<decimal> p106)
		{
			return FindByP106(this.DefaultDBEnvironment.Database, p106);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P106.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP106(Database database, System.Nullable<decimal> p106)
		{
			// Must match the "P106" read into constructor argument 130 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P106", @p106);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P107.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP107(System.Nullable<decimal> p107)
		{
			return FindByP107(this.DefaultDBEnvironment.Database, p107);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P107.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP107(Database database, System.Nullable<decimal> p107)
		{
			// Must match the "P107" read into constructor argument 131 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P107", @p107);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P108.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP108(System.Nullable<decimal> p108)
		{
			return FindByP108(this.DefaultDBEnvironment.Database, p108);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P108.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP108(Database database, System.Nullable<decimal> p108)
		{
			// Must match the "P108" read into constructor argument 132 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P108", @p108);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P109.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP109(System.Nullable<decimal> p109)
		{
			return FindByP109(this.DefaultDBEnvironment.Database, p109);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P109.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP109(Database database, System.Nullable<decimal> p109)
		{
			// Must match the "P109" read into constructor argument 133 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P109", @p109);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P110.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP110(System.Nullable<decimal> p110)
		{
			return FindByP110(this.DefaultDBEnvironment.Database, p110);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P110.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP110(Database database, System.Nullable<decimal> p110)
		{
			// Must match the "P110" read into constructor argument 134 in createObject. This is
			// not the long column "F110", and the compiler does not check this string.
			return this.FindByField(database, "P110", @p110);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P111.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP111(System.Nullable<decimal> p111)
		{
			return FindByP111(this.DefaultDBEnvironment.Database, p111);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P111.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP111(Database database, System.Nullable<decimal> p111)
		{
			// Must match the "P111" read into constructor argument 135 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P111", @p111);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P112.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP112(System.Nullable<decimal> p112)
		{
			return FindByP112(this.DefaultDBEnvironment.Database, p112);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P112.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP112(Database database, System.Nullable<decimal> p112)
		{
			// Must match the "P112" read into constructor argument 136 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P112", @p112);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P113.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP113(System.Nullable<decimal> p113)
		{
			return FindByP113(this.DefaultDBEnvironment.Database, p113);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P113.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP113(Database database, System.Nullable<decimal> p113)
		{
			// Must match the "P113" read into constructor argument 137 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P113", @p113);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P114.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP114(System.Nullable<decimal> p114)
		{
			return FindByP114(this.DefaultDBEnvironment.Database, p114);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P114.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP114(Database database, System.Nullable<decimal> p114)
		{
			// Must match the "P114" read into constructor argument 138 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P114", @p114);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P115.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP115(System.Nullable<decimal> p115)
		{
			return FindByP115(this.DefaultDBEnvironment.Database, p115);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P115.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP115(Database database, System.Nullable<decimal> p115)
		{
			// Must match the "P115" read into constructor argument 139 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P115", @p115);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P116.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP116(System.Nullable<decimal> p116)
		{
			return FindByP116(this.DefaultDBEnvironment.Database, p116);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P116.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP116(Database database, System.Nullable<decimal> p116)
		{
			// Must match the "P116" read into constructor argument 140 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P116", @p116);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P117.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP117(System.Nullable<decimal> p117)
		{
			return FindByP117(this.DefaultDBEnvironment.Database, p117);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P117.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP117(Database database, System.Nullable<decimal> p117)
		{
			// Must match the "P117" read into constructor argument 141 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P117", @p117);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P118.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP118(System.Nullable<decimal> p118)
		{
			return FindByP118(this.DefaultDBEnvironment.Database, p118);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P118.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP118(Database database, System.Nullable<decimal> p118)
		{
			// Must match the "P118" read into constructor argument 142 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P118", @p118);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P119.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP119(System.Nullable<decimal> p119)
		{
			return FindByP119(this.DefaultDBEnvironment.Database, p119);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P119.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP119(Database database, System.Nullable<decimal> p119)
		{
			// Must match the "P119" read into constructor argument 143 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P119", @p119);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P120.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP120(System.Nullable<decimal> p120)
		{
			return FindByP120(this.DefaultDBEnvironment.Database, p120);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P120.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP120(Database database, System.Nullable<decimal> p120)
		{
			// Must match the "P120" read into constructor argument 144 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P120", @p120);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P121.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP121(System.Nullable<decimal> p121)
		{
			return FindByP121(this.DefaultDBEnvironment.Database, p121);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P121.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP121(Database database, System.Nullable<decimal> p121)
		{
			// Must match the "P121" read into constructor argument 145 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P121", @p121);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P122.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP122(System.Nullable<decimal> p122)
		{
			return FindByP122(this.DefaultDBEnvironment.Database, p122);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P122.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP122(Database database, System.Nullable<decimal> p122)
		{
			// Must match the "P122" read into constructor argument 146 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P122", @p122);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P123.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP123(System.Nullable<decimal> p123)
		{
			return FindByP123(this.DefaultDBEnvironment.Database, p123);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P123.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP123(Database database, System.Nullable<decimal> p123)
		{
			// Must match the "P123" read into constructor argument 147 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P123", @p123);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P124.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP124(System.Nullable<decimal> p124)
		{
			return FindByP124(this.DefaultDBEnvironment.Database, p124);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P124.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP124(Database database, System.Nullable<decimal> p124)
		{
			// Must match the "P124" read into constructor argument 148 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P124", @p124);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P125.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP125(System.Nullable<decimal> p125)
		{
			return FindByP125(this.DefaultDBEnvironment.Database, p125);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P125.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP125(Database database, System.Nullable<decimal> p125)
		{
			// Must match the "P125" read into constructor argument 149 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P125", @p125);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P126.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP126(System.Nullable<decimal> p126)
		{
			return FindByP126(this.DefaultDBEnvironment.Database, p126);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P126.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP126(Database database, System.Nullable<decimal> p126)
		{
			// Must match the "P126" read into constructor argument 150 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P126", @p126);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P127.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP127(System.Nullable<decimal> p127)
		{
			return FindByP127(this.DefaultDBEnvironment.Database, p127);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P127.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP127(Database database, System.Nullable<decimal> p127)
		{
			// Must match the "P127" read into constructor argument 151 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P127", @p127);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P128.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP128(System.Nullable<decimal> p128)
		{
			return FindByP128(this.DefaultDBEnvironment.Database, p128);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P128.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP128(Database database, System.Nullable<decimal> p128)
		{
			// Must match the "P128" read into constructor argument 152 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P128", @p128);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P129.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP129(System.Nullable<decimal> p129)
		{
			return FindByP129(this.DefaultDBEnvironment.Database, p129);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P129.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP129(Database database, System.Nullable<decimal> p129)
		{
			// Must match the "P129" read into constructor argument 153 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P129", @p129);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P130.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP130(System.Nullable<decimal> p130)
		{
			return FindByP130(this.DefaultDBEnvironment.Database, p130);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P130.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP130(Database database, System.Nullable<decimal> p130)
		{
			// Must match the "P130" read into constructor argument 154 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P130", @p130);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P131.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP131(System.Nullable<decimal> p131)
		{
			return FindByP131(this.DefaultDBEnvironment.Database, p131);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P131.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP131(Database database, System.Nullable<decimal> p131)
		{
			// Must match the "P131" read into constructor argument 155 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P131", @p131);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P132.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP132(System.Nullable<decimal> p132)
		{
			return FindByP132(this.DefaultDBEnvironment.Database, p132);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P132.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP132(Database database, System.Nullable<decimal> p132)
		{
			// Must match the "P132" read into constructor argument 156 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P132", @p132);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P133.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP133(System.Nullable<decimal> p133)
		{
			return FindByP133(this.DefaultDBEnvironment.Database, p133);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P133.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP133(Database database, System.Nullable<decimal> p133)
		{
			// Must match the "P133" read into constructor argument 157 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P133", @p133);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P134.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP134(System.Nullable<decimal> p134)
		{
			return FindByP134(this.DefaultDBEnvironment.Database, p134);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P134.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP134(Database database, System.Nullable<decimal> p134)
		{
			// Must match the "P134" read into constructor argument 158 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P134", @p134);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P135.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP135(System.Nullable<decimal> p135)
		{
			return FindByP135(this.DefaultDBEnvironment.Database, p135);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P135.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP135(Database database, System.Nullable<decimal> p135)
		{
			// Must match the "P135" read into constructor argument 159 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P135", @p135);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P136.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP136(System.Nullable<decimal> p136)
		{
			return FindByP136(this.DefaultDBEnvironment.Database, p136);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P136.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP136(Database database, System.Nullable<decimal> p136)
		{
			// Must match the "P136" read into constructor argument 160 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P136", @p136);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P137.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP137(System.Nullable<decimal> p137)
		{
			return FindByP137(this.DefaultDBEnvironment.Database, p137);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P137.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP137(Database database, System.Nullable<decimal> p137)
		{
			// Must match the "P137" read into constructor argument 161 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P137", @p137);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P138.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP138(System.Nullable<decimal> p138)
		{
			return FindByP138(this.DefaultDBEnvironment.Database, p138);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P138.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP138(Database database, System.Nullable<decimal> p138)
		{
			// Must match the "P138" read into constructor argument 162 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P138", @p138);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P139.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP139(System.Nullable<decimal> p139)
		{
			return FindByP139(this.DefaultDBEnvironment.Database, p139);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P139.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP139(Database database, System.Nullable<decimal> p139)
		{
			// Must match the "P139" read into constructor argument 163 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P139", @p139);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P140.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP140(System.Nullable<decimal> p140)
		{
			return FindByP140(this.DefaultDBEnvironment.Database, p140);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P140.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP140(Database database, System.Nullable<decimal> p140)
		{
			// Must match the "P140" read into constructor argument 164 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P140", @p140);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P141.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP141(System.Nullable<decimal> p141)
		{
			return FindByP141(this.DefaultDBEnvironment.Database, p141);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P141.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP141(Database database, System.Nullable<decimal> p141)
		{
			// Must match the "P141" read into constructor argument 165 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P141", @p141);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P142.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP142(System.Nullable<decimal> p142)
		{
			return FindByP142(this.DefaultDBEnvironment.Database, p142);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P142.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP142(Database database, System.Nullable<decimal> p142)
		{
			// Must match the "P142" read into constructor argument 166 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P142", @p142);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P143.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP143(System.Nullable<decimal> p143)
		{
			return FindByP143(this.DefaultDBEnvironment.Database, p143);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P143.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP143(Database database, System.Nullable<decimal> p143)
		{
			// Must match the "P143" read into constructor argument 167 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P143", @p143);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P144.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP144(System.Nullable<decimal> p144)
		{
			return FindByP144(this.DefaultDBEnvironment.Database, p144);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P144.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP144(Database database, System.Nullable<decimal> p144)
		{
			// Must match the "P144" read into constructor argument 168 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P144", @p144);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P145.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP145(System.Nullable<decimal> p145)
		{
			return FindByP145(this.DefaultDBEnvironment.Database, p145);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P145.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP145(Database database, System.Nullable<decimal> p145)
		{
			// Must match the "P145" read into constructor argument 169 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P145", @p145);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P146.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP146(System.Nullable<decimal> p146)
		{
			return FindByP146(this.DefaultDBEnvironment.Database, p146);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P146.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP146(Database database, System.Nullable<decimal> p146)
		{
			// Must match the "P146" read into constructor argument 170 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P146", @p146);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P147.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP147(System.Nullable<decimal> p147)
		{
			return FindByP147(this.DefaultDBEnvironment.Database, p147);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P147.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP147(Database database, System.Nullable<decimal> p147)
		{
			// Must match the "P147" read into constructor argument 171 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P147", @p147);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P148.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP148(System.Nullable<decimal> p148)
		{
			return FindByP148(this.DefaultDBEnvironment.Database, p148);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P148.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP148(Database database, System.Nullable<decimal> p148)
		{
			// Must match the "P148" read into constructor argument 172 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P148", @p148);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P149.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP149(System.Nullable<decimal> p149)
		{
			return FindByP149(this.DefaultDBEnvironment.Database, p149);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P149.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP149(Database database, System.Nullable<decimal> p149)
		{
			// Must match the "P149" read into constructor argument 173 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P149", @p149);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P150.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP150(System.Nullable<decimal> p150)
		{
			return FindByP150(this.DefaultDBEnvironment.Database, p150);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P150.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP150(Database database, System.Nullable<decimal> p150)
		{
			// Must match the "P150" read into constructor argument 174 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P150", @p150);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P151.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP151(System.Nullable<decimal> p151)
		{
			return FindByP151(this.DefaultDBEnvironment.Database, p151);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P151.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP151(Database database, System.Nullable<decimal> p151)
		{
			// Must match the "P151" read into constructor argument 175 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P151", @p151);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P152.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP152(System.Nullable<decimal> p152)
		{
			return FindByP152(this.DefaultDBEnvironment.Database, p152);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P152.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP152(Database database, System.Nullable<decimal> p152)
		{
			// Must match the "P152" read into constructor argument 176 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P152", @p152);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P153.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP153(System.Nullable<decimal> p153)
		{
			return FindByP153(this.DefaultDBEnvironment.Database, p153);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P153.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP153(Database database, System.Nullable<decimal> p153)
		{
			// Must match the "P153" read into constructor argument 177 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P153", @p153);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P154.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP154(System.Nullable<decimal> p154)
		{
			return FindByP154(this.DefaultDBEnvironment.Database, p154);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P154.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP154(Database database, System.Nullable<decimal> p154)
		{
			// Must match the "P154" read into constructor argument 178 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P154", @p154);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P155.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP155(System.Nullable<decimal> p155)
		{
			return FindByP155(this.DefaultDBEnvironment.Database, p155);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P155.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP155(Database database, System.Nullable<decimal> p155)
		{
			// Must match the "P155" read into constructor argument 179 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P155", @p155);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P156.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP156(System.Nullable<decimal> p156)
		{
			return FindByP156(this.DefaultDBEnvironment.Database, p156);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P156.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP156(Database database, System.Nullable<decimal> p156)
		{
			// Must match the "P156" read into constructor argument 180 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P156", @p156);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P157.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP157(System.Nullable<decimal> p157)
		{
			return FindByP157(this.DefaultDBEnvironment.Database, p157);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P157.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP157(Database database, System.Nullable<decimal> p157)
		{
			// Must match the "P157" read into constructor argument 181 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P157", @p157);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P158.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP158(System.Nullable<decimal> p158)
		{
			return FindByP158(this.DefaultDBEnvironment.Database, p158);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P158.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP158(Database database, System.Nullable<decimal> p158)
		{
			// Must match the "P158" read into constructor argument 182 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P158", @p158);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P159.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP159(System.Nullable<decimal> p159)
		{
			return FindByP159(this.DefaultDBEnvironment.Database, p159);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P159.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP159(Database database, System.Nullable<decimal> p159)
		{
			// Must match the "P159" read into constructor argument 183 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P159", @p159);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P160.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP160(System.Nullable<decimal> p160)
		{
			return FindByP160(this.DefaultDBEnvironment.Database, p160);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P160.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP160(Database database, System.Nullable<decimal> p160)
		{
			// Must match the "P160" read into constructor argument 184 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P160", @p160);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P161.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP161(System.Nullable<decimal> p161)
		{
			return FindByP161(this.DefaultDBEnvironment.Database, p161);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P161.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP161(Database database, System.Nullable<decimal> p161)
		{
			// Must match the "P161" read into constructor argument 185 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P161", @p161);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P162.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP162(System.Nullable<decimal> p162)
		{
			return FindByP162(this.DefaultDBEnvironment.Database, p162);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P162.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP162(Database database, System.Nullable<decimal> p162)
		{
			// Must match the "P162" read into constructor argument 186 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P162", @p162);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P163.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP163(System.Nullable<decimal> p163)
		{
			return FindByP163(this.DefaultDBEnvironment.Database, p163);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P163.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP163(Database database, System.Nullable<decimal> p163)
		{
			// Must match the "P163" read into constructor argument 187 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P163", @p163);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P164.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP164(System.Nullable<decimal> p164)
		{
			return FindByP164(this.DefaultDBEnvironment.Database, p164);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P164.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP164(Database database, System.Nullable<decimal> p164)
		{
			// Must match the "P164" read into constructor argument 188 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P164", @p164);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P165.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP165(System.Nullable<decimal> p165)
		{
			return FindByP165(this.DefaultDBEnvironment.Database, p165);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P165.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP165(Database database, System.Nullable<decimal> p165)
		{
			// Must match the "P165" read into constructor argument 189 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P165", @p165);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P166.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP166(System.Nullable<decimal> p166)
		{
			return FindByP166(this.DefaultDBEnvironment.Database, p166);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P166.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP166(Database database, System.Nullable<decimal> p166)
		{
			// Must match the "P166" read into constructor argument 190 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P166", @p166);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P167.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP167(System.Nullable<decimal> p167)
		{
			return FindByP167(this.DefaultDBEnvironment.Database, p167);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P167.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP167(Database database, System.Nullable<decimal> p167)
		{
			// Must match the "P167" read into constructor argument 191 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P167", @p167);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P168.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP168(System.Nullable<decimal> p168)
		{
			return FindByP168(this.DefaultDBEnvironment.Database, p168);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P168.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP168(Database database, System.Nullable<decimal> p168)
		{
			// Must match the "P168" read into constructor argument 192 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P168", @p168);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P169.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP169(System.Nullable<decimal> p169)
		{
			return FindByP169(this.DefaultDBEnvironment.Database, p169);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P169.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP169(Database database, System.Nullable<decimal> p169)
		{
			// Must match the "P169" read into constructor argument 193 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P169", @p169);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P170.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP170(System.Nullable<decimal> p170)
		{
			return FindByP170(this.DefaultDBEnvironment.Database, p170);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P170.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP170(Database database, System.Nullable<decimal> p170)
		{
			// Must match the "P170" read into constructor argument 194 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P170", @p170);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P171.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP171(System.Nullable<decimal> p171)
		{
			return FindByP171(this.DefaultDBEnvironment.Database, p171);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P171.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP171(Database database, System.Nullable<decimal> p171)
		{
			// Must match the "P171" read into constructor argument 195 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P171", @p171);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P172.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP172(System.Nullable<decimal> p172)
		{
			return FindByP172(this.DefaultDBEnvironment.Database, p172);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P172.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP172(Database database, System.Nullable<decimal> p172)
		{
			// Must match the "P172" read into constructor argument 196 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P172", @p172);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P173.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP173(System.Nullable<decimal> p173)
		{
			return FindByP173(this.DefaultDBEnvironment.Database, p173);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P173.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP173(Database database, System.Nullable<decimal> p173)
		{
			// Must match the "P173" read into constructor argument 197 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P173", @p173);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P174.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP174(System.Nullable<decimal> p174)
		{
			return FindByP174(this.DefaultDBEnvironment.Database, p174);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P174.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP174(Database database, System.Nullable<decimal> p174)
		{
			// Must match the "P174" read into constructor argument 198 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P174", @p174);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P175.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP175(System.Nullable<decimal> p175)
		{
			return FindByP175(this.DefaultDBEnvironment.Database, p175);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P175.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP175(Database database, System.Nullable<decimal> p175)
		{
			// Must match the "P175" read into constructor argument 199 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P175", @p175);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P176.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP176(System.Nullable<decimal> p176)
		{
			return FindByP176(this.DefaultDBEnvironment.Database, p176);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P176.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP176(Database database, System.Nullable<decimal> p176)
		{
			// Must match the "P176" read into constructor argument 200 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P176", @p176);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P177.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP177(System.Nullable<decimal> p177)
		{
			return FindByP177(this.DefaultDBEnvironment.Database, p177);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P177.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP177(Database database, System.Nullable<decimal> p177)
		{
			// Must match the "P177" read into constructor argument 201 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P177", @p177);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P178.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP178(System.Nullable<decimal> p178)
		{
			return FindByP178(this.DefaultDBEnvironment.Database, p178);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P178.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP178(Database database, System.Nullable<decimal> p178)
		{
			// Must match the "P178" read into constructor argument 202 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P178", @p178);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P179.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP179(System.Nullable<decimal> p179)
		{
			return FindByP179(this.DefaultDBEnvironment.Database, p179);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P179.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP179(Database database, System.Nullable<decimal> p179)
		{
			// Must match the "P179" read into constructor argument 203 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P179", @p179);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P180.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP180(System.Nullable<decimal> p180)
		{
			return FindByP180(this.DefaultDBEnvironment.Database, p180);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P180.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP180(Database database, System.Nullable<decimal> p180)
		{
			// Must match the "P180" read into constructor argument 204 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P180", @p180);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P181.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP181(System.Nullable<decimal> p181)
		{
			return FindByP181(this.DefaultDBEnvironment.Database, p181);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P181.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP181(Database database, System.Nullable<decimal> p181)
		{
			// Must match the "P181" read into constructor argument 205 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P181", @p181);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P182.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP182(System.Nullable<decimal> p182)
		{
			return FindByP182(this.DefaultDBEnvironment.Database, p182);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P182.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP182(Database database, System.Nullable<decimal> p182)
		{
			// Must match the "P182" read into constructor argument 206 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P182", @p182);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P183.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP183(System.Nullable<decimal> p183)
		{
			return FindByP183(this.DefaultDBEnvironment.Database, p183);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P183.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP183(Database database, System.Nullable<decimal> p183)
		{
			// Must match the "P183" read into constructor argument 207 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P183", @p183);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P184.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP184(System.Nullable<decimal> p184)
		{
			return FindByP184(this.DefaultDBEnvironment.Database, p184);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P184.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP184(Database database, System.Nullable<decimal> p184)
		{
			// Must match the "P184" read into constructor argument 208 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P184", @p184);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P185.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP185(System.Nullable<decimal> p185)
		{
			return FindByP185(this.DefaultDBEnvironment.Database, p185);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P185.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP185(Database database, System.Nullable<decimal> p185)
		{
			// Must match the "P185" read into constructor argument 209 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P185", @p185);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P186.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP186(System.Nullable<decimal> p186)
		{
			return FindByP186(this.DefaultDBEnvironment.Database, p186);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P186.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP186(Database database, System.Nullable<decimal> p186)
		{
			// Must match the "P186" read into constructor argument 210 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P186", @p186);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P187.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP187(System.Nullable<decimal> p187)
		{
			return FindByP187(this.DefaultDBEnvironment.Database, p187);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P187.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP187(Database database, System.Nullable<decimal> p187)
		{
			// Must match the "P187" read into constructor argument 211 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P187", @p187);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P188.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP188(System.Nullable<decimal> p188)
		{
			return FindByP188(this.DefaultDBEnvironment.Database, p188);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P188.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP188(Database database, System.Nullable<decimal> p188)
		{
			// Must match the "P188" read into constructor argument 212 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P188", @p188);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P189.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP189(System.Nullable<decimal> p189)
		{
			return FindByP189(this.DefaultDBEnvironment.Database, p189);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P189.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP189(Database database, System.Nullable<decimal> p189)
		{
			// Must match the "P189" read into constructor argument 213 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P189", @p189);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P190.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP190(System.Nullable<decimal> p190)
		{
			return FindByP190(this.DefaultDBEnvironment.Database, p190);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P190.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP190(Database database, System.Nullable<decimal> p190)
		{
			// Must match the "P190" read into constructor argument 214 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P190", @p190);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P191.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP191(System.Nullable<decimal> p191)
		{
			return FindByP191(this.DefaultDBEnvironment.Database, p191);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P191.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP191(Database database, System.Nullable<decimal> p191)
		{
			// Must match the "P191" read into constructor argument 215 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P191", @p191);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P192.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP192(System.Nullable<decimal> p192)
		{
			return FindByP192(this.DefaultDBEnvironment.Database, p192);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P192.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP192(Database database, System.Nullable<decimal> p192)
		{
			// Must match the "P192" read into constructor argument 216 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P192", @p192);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P193.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP193(System.Nullable<decimal> p193)
		{
			return FindByP193(this.DefaultDBEnvironment.Database, p193);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P193.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP193(Database database, System.Nullable<decimal> p193)
		{
			// Must match the "P193" read into constructor argument 217 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P193", @p193);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P194.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP194(System.Nullable<decimal> p194)
		{
			return FindByP194(this.DefaultDBEnvironment.Database, p194);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P194.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP194(Database database, System.Nullable<decimal> p194)
		{
			// Must match the "P194" read into constructor argument 218 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P194", @p194);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P195.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP195(System.Nullable<decimal> p195)
		{
			return FindByP195(this.DefaultDBEnvironment.Database, p195);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P195.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP195(Database database, System.Nullable<decimal> p195)
		{
			// Must match the "P195" read into constructor argument 219 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P195", @p195);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P196.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP196(System.Nullable<decimal> p196)
		{
			return FindByP196(this.DefaultDBEnvironment.Database, p196);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P196.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP196(Database database, System.Nullable<decimal> p196)
		{
			// Must match the "P196" read into constructor argument 220 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P196", @p196);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P197.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP197(System.Nullable<decimal> p197)
		{
			return FindByP197(this.DefaultDBEnvironment.Database, p197);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P197.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP197(Database database, System.Nullable<decimal> p197)
		{
			// Must match the "P197" read into constructor argument 221 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P197", @p197);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P198.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP198(System.Nullable<decimal> p198)
		{
			return FindByP198(this.DefaultDBEnvironment.Database, p198);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P198.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP198(Database database, System.Nullable<decimal> p198)
		{
			// Must match the "P198" read into constructor argument 222 in createObject. The
			// compiler does not check this string.
			return this.FindByField(database, "P198", @p198);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P199.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP199(System.Nullable<decimal> p199)
		{
			return FindByP199(this.DefaultDBEnvironment.Database, p199);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested P199.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByP199(Database database, System.Nullable<decimal> p199)
		{
			// This is the last P column: "P199" is read into constructor argument 223 (24 + 199)
			// in createObject. The compiler does not check this string.
			return this.FindByField(database, "P199", @p199);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested SampleRate.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindBySampleRate(System.Nullable<short> sampleRate)
		{
			return FindBySampleRate(this.DefaultDBEnvironment.Database, sampleRate);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested SampleRate.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindBySampleRate(Database database, System.Nullable<short> sampleRate)
		{
			// The short? parameter matches GetNullableShort("SampleRate"), argument 224 in
			// createObject. The value is passed as given, with no unit conversion here.
			return this.FindByField(database, "SampleRate", @sampleRate);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested JumpedTimeSec.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByJumpedTimeSec(System.Nullable<double> jumpedTimeSec)
		{
			return FindByJumpedTimeSec(this.DefaultDBEnvironment.Database, jumpedTimeSec);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested JumpedTimeSec.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByJumpedTimeSec(Database database, System.Nullable<double> jumpedTimeSec)
		{
			// The double is passed as given, and no rounding or tolerance is added here. The name
			// must match GetNullableDouble("JumpedTimeSec"), argument 225 in createObject.
			return this.FindByField(database, "JumpedTimeSec", @jumpedTimeSec);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ObjectCreatedDateTime.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByObjectCreatedDateTime(System.Nullable<System.DateTime> objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		
		/// <summary>
		/// returns an array of objects matching the requested ObjectCreatedDateTime.
		/// </summary>
		public virtual List<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> FindByObjectCreatedDateTime(Database database, System.Nullable<System.DateTime> objectCreatedDateTime)
		{
			// The DateTime is passed as given, with no truncation to a date and no time zone
			// conversion here. The name must match argument 226 in createObject.
			return this.FindByField(database, "ObjectCreatedDateTime", @objectCreatedDateTime);
		}
		
		
		#endregion
		
		
		/// <summary>
		/// Unlike createObject, this reads no row and supplies none of the 224 columns. It only
		/// binds a new entity to the default environment's database.
		/// </summary>
		public override BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity CreateNewObjectForCaching() {
			
			// Always uses DefaultDBEnvironment.Database, even when other lookups in this class
			// were given a different Database.
			return new BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity(true,this.DefaultDBEnvironment.Database);
			
		}
		
	}
	
}
