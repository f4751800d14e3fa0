/*
 * Builds ParameterGraphScalingEntity objects from Mld.ParameterGraphScaling rows. It finds them
 * either by their own Guid key or as a list sharing one ParameterID. Single-key finders go
 * straight to FindBySinglePrimaryKey. Each list finder without a database argument forwards to its
 * virtual overload that takes one, and that overload calls FindByField with a literal column name.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.ParameterGraphScaling (entity ParameterGraphScalingEntity).
	/// </summary>
	public abstract class ParameterGraphScalingDACBase : BusinessObjectDAC<ParameterGraphScalingEntity>
	{
		public ParameterGraphScalingDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ParameterGraphScalingEntity createObject(IPReader ipr)
		{
			// YMin and YMax are both ints, and the two autoscale flags are both bools. Swapping
			// either pair in this positional list compiles without error but mixes up the axis
			// limits.
			return new ParameterGraphScalingEntity(true, ipr.Database,
				ipr.GetGuid("ParameterGraphScalingID"),
				ipr.GetInt("YMin"),
				ipr.GetInt("YMax"),
				ipr.GetBool("YMinAutoScale"),
				ipr.GetBool("YMaxAutoScale"),
				ipr.GetGuid("ParameterID"));
		}

		public virtual ParameterGraphScalingEntity FindByParameterGraphScalingID(Guid parameterGraphScalingID)
		{
			// This and FindByPrimaryKey(Guid) make the same call. Neither routes through the
			// other, so an override must cover both names.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, parameterGraphScalingID);
		}

		public virtual ParameterGraphScalingEntity FindByParameterGraphScalingID(Database database, Guid parameterGraphScalingID)
		{
			return FindBySinglePrimaryKey(database, parameterGraphScalingID);
		}

		public virtual ParameterGraphScalingEntity FindByPrimaryKey(Guid parameterGraphScalingID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, parameterGraphScalingID);
		}

		public virtual ParameterGraphScalingEntity FindByPrimaryKey(Database database, Guid parameterGraphScalingID)
		{
			return FindBySinglePrimaryKey(database, parameterGraphScalingID);
		}

		/// <summary>
		/// The call goes through the virtual two-argument overload, so overriding that overload
		/// also changes this one.
		/// </summary>
		public virtual List<ParameterGraphScalingEntity> FindByParameterID(Guid parameterID)
		{
			return FindByParameterID(DefaultDBEnvironment.Database, parameterID);
		}

		public virtual List<ParameterGraphScalingEntity> FindByParameterID(Database database, Guid parameterID)
		{
			// The string must match the table's column name exactly. Nothing checks it at compile
			// time, so a rename in the table breaks this query only at run time.
			return FindByField(database, "ParameterID", parameterID);
		}
	}
}
