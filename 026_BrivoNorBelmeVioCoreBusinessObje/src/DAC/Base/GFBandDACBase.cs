/*
 * Turns GFBand reader rows into GFBandEntity objects and looks them up by primary key,
 * GFGridFormatID or Name. Each overload without a Database argument forwards to its twin with
 * DefaultDBEnvironment.Database, so both forms give the same result for the default database.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	public abstract class GFBandDACBase : BusinessObjectDAC<GFBandEntity>
	{
        public GFBandDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

		#region Methods: Protected	

		/// <summary>
		/// Reads the GFBandID, GFGridFormatID and Name columns and passes true as
		/// loadingFromDatabase, with the reader's own Database, to the entity constructor.
		/// </summary>
		protected override GFBandEntity createObject(IPReader ipr)
		{   
			GFBandEntity _gFBand = new GFBandEntity(true, ipr.Database,  ipr.GetGuid("GFBandID"), ipr.GetGuid("GFGridFormatID"), ipr.GetString("Name"));
			return _gFBand;
		}

		#endregion

		#region Methods: Public

		public virtual GFBandEntity FindByGFBandID(Guid gFBandID)
		{
			 return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFBandID);
		}

		public virtual GFBandEntity FindByGFBandID(Database database, Guid gFBandID)
		{
			 return FindBySinglePrimaryKey(database, gFBandID);
		}

        /// <summary>
        /// Same lookup as FindByGFBandID; both names end in FindBySinglePrimaryKey.
        /// </summary>
        public virtual GFBandEntity FindByPrimaryKey(Database database, Guid gFBandID)
        {
            return FindBySinglePrimaryKey(database, gFBandID);
        }

        public virtual GFBandEntity FindByPrimaryKey(Guid gFBandID)
        {
             return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFBandID);
        }

        public virtual List<GFBandEntity> FindByGFGridFormatID(Guid gFGridFormatID)
		{
			return FindByGFGridFormatID(DefaultDBEnvironment.Database, gFGridFormatID);
		}

		public virtual List<GFBandEntity> FindByGFGridFormatID(Database database, Guid gFGridFormatID)
		{
			return FindByField(database, "GFGridFormatID", gFGridFormatID);
		}

		public virtual List<GFBandEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name);
		}

		/// <summary>
		/// Returns a List rather than one entity, so callers must handle zero or several matches.
		/// </summary>
		public virtual List<GFBandEntity> FindByName(Database database, string name)
		{
			return FindByField(database, "Name", name);
		}

		#endregion
	}
}
