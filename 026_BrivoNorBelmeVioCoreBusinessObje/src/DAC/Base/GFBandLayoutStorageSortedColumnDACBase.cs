using System;
using System.Data;

using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	// This is the base class of the Data Access Classs (DAC) classes. 
	// It contains simple methods to access BusinessBusinessObjects from the database.
	// YOU SHOULD NOT CHANGE ANYTHING IN THIS FILE - all changes would be overwritten when the generation script is run !!!!
	// Place all changes in the derived (inherited) class !
	public abstract class GFBandLayoutStorageSortedColumnDACBase : BusinessObjectDAC<GFBandLayoutStorageSortedColumnEntity>
	{
		/// <summary>
		/// With initializeLater set to true, initialization is deferred; the derived class uses
		/// this to register the instance without loading metadata.
		/// </summary>
		public GFBandLayoutStorageSortedColumnDACBase(Boolean initializeLater)
			: base(initializeLater) {    }

		/// <summary>
		/// Erzeugen eines astractbusinessobject aus einem idatenreader
		/// </summary>
		/// <param name="ipr">interner datenreader</param>
		/// <returns>das createzte business object</returns>
		protected override GFBandLayoutStorageSortedColumnEntity createObject( IPReader ipr)
		{
			// Column names passed to the reader must match the table's column names exactly; the
			// constructor's first argument is true here because the object comes from the
			// database, and the argument order must match the entity constructor's parameter
			// order.
			GFBandLayoutStorageSortedColumnEntity gFBandLayoutStorageSortedColumn = new GFBandLayoutStorageSortedColumnEntity(true, ipr.Database, ipr.GetGuid("GFBandLayoutStorageSortedColumnID"), ipr.GetGuid("GFColumnID"), ipr.GetGuid("GFBandLayoutStorageID"), ipr.GetInt("SequenceNumber"), ipr.GetBool("Descending"), ipr.GetBool("IsGrouped"));
			return gFBandLayoutStorageSortedColumn;
		}


		/// <summary>
		/// find a GFBandLayoutStorageSortedColumn by the primary key 
		/// </summary>
		/// <param name="gFBandLayoutStorageSortedColumnID">gFBandLayoutStorageSortedColumnID</param>
		/// <returns>found object</returns>
		public virtual GFBandLayoutStorageSortedColumnEntity FindByGFBandLayoutStorageSortedColumnID(System.Guid gFBandLayoutStorageSortedColumnID)
		{
			// Overloads without a database argument always use the default environment's database,
			// so they do not take part in a transaction opened on another Database instance.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFBandLayoutStorageSortedColumnID);
		}

		/// <summary>
		/// find a GFBandLayoutStorageSortedColumn by the primary key 
		/// </summary>
		/// <param name="database">database</param>
		/// <param name="gFBandLayoutStorageSortedColumnID">gFBandLayoutStorageSortedColumnID</param>
		/// <returns>found object</returns>
		public virtual GFBandLayoutStorageSortedColumnEntity FindByGFBandLayoutStorageSortedColumnID(Database database, System.Guid gFBandLayoutStorageSortedColumnID)
		{
			return FindBySinglePrimaryKey(database, gFBandLayoutStorageSortedColumnID);
		}

		/// <summary>
		/// find a GFBandLayoutStorageSortedColumn by the primary key 
		/// </summary>
		/// <param name="database">database</param>
		/// <param name="gFBandLayoutStorageSortedColumnID">gFBandLayoutStorageSortedColumnID</param>
		/// <returns>found object</returns>
		public virtual GFBandLayoutStorageSortedColumnEntity FindByPrimaryKey(Database database, System.Guid gFBandLayoutStorageSortedColumnID)
		{
			// Same lookup as FindByGFBandLayoutStorageSortedColumnID; both names are kept so
			// callers can use either.
			return FindBySinglePrimaryKey(database, gFBandLayoutStorageSortedColumnID);
		}

		/// <summary>
		/// find a GFBandLayoutStorageSortedColumn by the primary key 
		/// </summary>
		/// <param name="gFBandLayoutStorageSortedColumnID">gFBandLayoutStorageSortedColumnID</param>
		/// <returns>found object</returns>
		public virtual GFBandLayoutStorageSortedColumnEntity FindByPrimaryKey(System.Guid gFBandLayoutStorageSortedColumnID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFBandLayoutStorageSortedColumnID);
		}



		/// <summary>
		/// findet ein BusinessObjectContainer anhand von GFColumnID
		/// </summary>
		/// <param name="gFColumnID">GFColumnID</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByGFColumnID(System.Guid gFColumnID)
		{
			return FindByGFColumnID(DefaultDBEnvironment.Database, gFColumnID);
		}

		/// <summary>
		/// findet ein BusinessObjectContainer anhand von GFColumnID
		/// </summary>
		/// <param name="database">database</param>
		/// <param name="gFColumnID">GFColumnID</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByGFColumnID(Database database, System.Guid gFColumnID)
		{
			// The field name string must match the column name; a rename in the table needs a
			// matching change here. An unmatched id gives back whatever FindByField returns for no
			// rows.
			return FindByField(database, "GFColumnID", gFColumnID);
		}


		/// <summary>
		/// findet ein BusinessObjectContainer anhand von GFBandLayoutStorageID
		/// </summary>
		/// <param name="gFBandLayoutStorageID">GFBandLayoutStorageID</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByGFBandLayoutStorageID(System.Guid gFBandLayoutStorageID)
		{
			return FindByGFBandLayoutStorageID(DefaultDBEnvironment.Database, gFBandLayoutStorageID);
		}

		/// <summary>
		/// findet ein BusinessObjectContainer anhand von GFBandLayoutStorageID
		/// </summary>
		/// <param name="database">database</param>
		/// <param name="gFBandLayoutStorageID">GFBandLayoutStorageID</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByGFBandLayoutStorageID(Database database, System.Guid gFBandLayoutStorageID)
		{
			// Returns all sorted or grouped columns of one stored layout, in the order FindByField
			// gives; callers that need the sort order must order by SequenceNumber themselves.
			return FindByField(database, "GFBandLayoutStorageID", gFBandLayoutStorageID);
		}


		/// <summary>
		/// findet ein BusinessObjectContainer anhand von SequenceNumber
		/// </summary>
		/// <param name="sequenceNumber">SequenceNumber</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindBySequenceNumber(int sequenceNumber)
		{
			return FindBySequenceNumber(DefaultDBEnvironment.Database, sequenceNumber);
		}

		/// <summary>
		/// findet ein BusinessObjectContainer anhand von SequenceNumber
		/// </summary>
		/// <param name="database">database</param>
		/// <param name="sequenceNumber">SequenceNumber</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindBySequenceNumber(Database database, int sequenceNumber)
		{
			// Matches SequenceNumber across all layouts, not within one layout, so the result can
			// mix rows from different layouts.
			return FindByField(database, "SequenceNumber", sequenceNumber);
		}


		/// <summary>
		/// findet ein BusinessObjectContainer anhand von Descending
		/// </summary>
		/// <param name="descending">Descending</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByDescending(bool descending)
		{
			return FindByDescending(DefaultDBEnvironment.Database, descending);
		}

		/// <summary>
		/// findet ein BusinessObjectContainer anhand von Descending
		/// </summary>
		/// <param name="database">database</param>
		/// <param name="descending">Descending</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByDescending(Database database, bool descending)
		{
			// A boolean lookup returns every matching row in the table, which can be a large list.
			return FindByField(database, "Descending", descending);
		}


		/// <summary>
		/// findet ein BusinessObjectContainer anhand von IsGrouped
		/// </summary>
		/// <param name="isGrouped">IsGrouped</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByIsGrouped(bool isGrouped)
		{
			return FindByIsGrouped(DefaultDBEnvironment.Database, isGrouped);
		}

		/// <summary>
		/// findet ein BusinessObjectContainer anhand von IsGrouped
		/// </summary>
		/// <param name="database">database</param>
		/// <param name="isGrouped">IsGrouped</param>
		/// <returns>BusinessObjectContainer</returns>
		public virtual List<GFBandLayoutStorageSortedColumnEntity> FindByIsGrouped(Database database, bool isGrouped)
		{
			// IsGrouped separates grouping columns from plain sort columns; like Descending, this
			// matches across all layouts.
			return FindByField(database, "IsGrouped", isGrouped);
		}


	}
}
