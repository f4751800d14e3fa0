/*
 * Extends the band entity with a transactional Save that removes its GFColumnEntity children
 * first, plus two get-or-create helpers for per-layout column data. Save opens a transaction,
 * assigns it to Database and, for a band marked deleted but not yet written, deletes and saves all
 * columns. It then calls the base save and commits, rolling back and rethrowing on any exception.
 * Each helper finds a column of this band by name, creating it and calling Save if absent. It then
 * finds that column's record for the given GFBandLayoutStorageEntity, creating it and saving the
 * column if absent.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities { 
	#region  GFBandEntity 

	[Serializable()]
	public class GFBandEntity : BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base.GFBandEntityBase
	{ 

		public GFBandEntity()
		{
		} 


		public GFBandEntity( Database database):base(database)
		{
		} 


		public GFBandEntity( bool loadingFromDatabase, Database database):base(loadingFromDatabase, database)
		{
		} 


		public GFBandEntity( Database database, 
			System.Guid gFBandID,
			System.Guid gFGridFormatID,
			string name):base(database, gFBandID, gFGridFormatID, name)
		{
		}


		public GFBandEntity( bool loadingFromDatabase, Database database, 
			System.Guid gFBandID,
			System.Guid gFGridFormatID,
			string name):base(loadingFromDatabase, database, gFBandID, gFGridFormatID, name)
		{
		} 


		public GFBandEntity( BelmeVioBaseEntity _gFBand):base(_gFBand)
		{
		} 


		public override void Save()
		{
			// The entity's Database is switched to the transaction handle, and the column deletion
			// below receives it explicitly.
			Database tempDatabase = Database.BeginTransaction();
			Database = tempDatabase;
			try
			{
				// Children are deleted and saved before base.Save writes the band itself, so
				// column rows go first.
				if (!IsSaved && IsDeleted)
				{
					// delete all  columns
					GFColumnLstObj.DeleteAll();
					GFColumnLstObj.SaveAll(tempDatabase);
				}
				base.Save();
				tempDatabase.CommitTransaction();
			}
			catch
			{
				tempDatabase.RollBackTransaction();
				// A bare throw rethrows the original exception with its stack trace once the
				// rollback has run.
				throw;
			}
		}


		/// <summary>
		/// Gibt den Block mit Geometiedaten zurück
		/// Wenn nicht vorhanden, wird leer angelegt
		/// </summary>
		public GFBandLayoutStorageColumnEntity GetGFBandLayoutStorageColumn(GFBandLayoutStorageEntity cgfb, string gfName)
		{
			// Matching uses the exact, case-sensitive Name over the in-memory InnerList; when
			// several columns share the name, the first one wins.
			List<GFColumnEntity> l = GFColumnLstObj.InnerList.FindAll(delegate(GFColumnEntity cgf)
			{
				if (cgf.Name == gfName)
					return true;
				else
					return false;

			});

			GFColumnEntity gfEntry = null;
			if (l.Count == 0)
			{
				// A missing column is attached to this band and persisted at once through Save,
				// which opens its own transaction.
				gfEntry = new GFColumnEntity(Database);
				gfEntry.Name = gfName;
				gfEntry.GFBandObj = this;
				GFColumnLstObj.Add(gfEntry);
				Save();
			}
			else
				gfEntry = l[0];

			List<GFBandLayoutStorageColumnEntity> lint = gfEntry.GFBandLayoutStorageColumnLstObj.InnerList.FindAll(delegate(GFBandLayoutStorageColumnEntity gfl)
			{
				if (gfl.GFBandLayoutStorageObj == cgfb)
					return true;
				else
					return false;

			});
			if (lint.Count == 0)
			{
				// The new record is persisted through gfEntry.Save, not through this band's Save.
				GFBandLayoutStorageColumnEntity gfl = new GFBandLayoutStorageColumnEntity(Database);
				gfl.GFBandLayoutStorageObj = cgfb;
				gfEntry.GFBandLayoutStorageColumnLstObj.Add(gfl);
				gfEntry.Save();
				return gfl;
			}
			else
				return lint[0];

		}


		/// <summary>
		/// Gibt den Block mit Geometiedaten zurück
		/// Wenn nicht vorhanden, wird leer angelegt
		/// </summary>
		public GFBandLayoutStorageSortedColumnEntity GetGFBandLayoutStorageSortedColumn(GFBandLayoutStorageEntity cgfb, string gfName)
		{
			// Mirrors GetGFBandLayoutStorageColumn step for step, but searches and fills the
			// column's sorted-column list instead.
			List<GFColumnEntity> l = GFColumnLstObj.InnerList.FindAll(delegate(GFColumnEntity cgf)
			{
				if (cgf.Name == gfName)
					return true;
				else
					return false;

			});

			GFColumnEntity gfEntry = null;
			if (l.Count == 0)
			{
				gfEntry = new GFColumnEntity(Database);
				gfEntry.Name = gfName;
				gfEntry.GFBandObj = this;
				GFColumnLstObj.Add(gfEntry);
				Save();
			}
			else
				gfEntry = l[0];

			List<GFBandLayoutStorageSortedColumnEntity> lint = gfEntry.GFBandLayoutStorageSortedColumnLstObj.InnerList.FindAll(delegate(GFBandLayoutStorageSortedColumnEntity gfl)
			{
				if (gfl.GFBandLayoutStorageObj == cgfb)
					return true;
				else
					return false;

			});
			if (lint.Count == 0)
			{
				GFBandLayoutStorageSortedColumnEntity gfl = new GFBandLayoutStorageSortedColumnEntity(Database);
				gfl.GFBandLayoutStorageObj = cgfb;
				gfEntry.GFBandLayoutStorageSortedColumnLstObj.Add(gfl);
				gfEntry.Save();
				return gfl;
			}
			else
				return lint[0];

		}


	} 


	#endregion 

} 
