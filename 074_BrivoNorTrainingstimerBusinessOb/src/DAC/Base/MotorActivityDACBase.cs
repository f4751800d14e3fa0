/*
 * Reads rows of the motor-activity table into MotorActivityEntity objects and looks them up by
 * primary key only. BusinessObjectDAC performs the query and calls createObject for each row. The
 * overloads without a Database argument use DefaultDBEnvironment.Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.MotorActivity (entity MotorActivityEntity).
	/// </summary>
	public abstract class MotorActivityDACBase : BusinessObjectDAC<MotorActivityEntity>
	{
		/// <summary>
		/// initializeLater goes to BusinessObjectDAC unchanged; this class adds no setup of its
		/// own.
		/// </summary>
		public MotorActivityDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override MotorActivityEntity createObject(IPReader ipr)
		{
			// Every column is read with a plain getter. Name and Description come before the five
			// audit columns, in the order the MotorActivityEntity constructor expects.
			return new MotorActivityEntity(true, ipr.Database,
				ipr.GetGuid("MotorActivityID"),
				ipr.GetString("Name"),
				ipr.GetString("Description"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Equivalent to FindByPrimaryKey; both delegate to FindBySinglePrimaryKey.
		/// </summary>
		public virtual MotorActivityEntity FindByMotorActivityID(Guid motorActivityID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, motorActivityID);
		}

		public virtual MotorActivityEntity FindByMotorActivityID(Database database, Guid motorActivityID)
		{
			return FindBySinglePrimaryKey(database, motorActivityID);
		}

		public virtual MotorActivityEntity FindByPrimaryKey(Guid motorActivityID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, motorActivityID);
		}

		public virtual MotorActivityEntity FindByPrimaryKey(Database database, Guid motorActivityID)
		{
			return FindBySinglePrimaryKey(database, motorActivityID);
		}
	}
}
