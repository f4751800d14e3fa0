/*
 * Extends the grid format with an in-memory export flag and a transactional Save. When the format
 * is being deleted, that Save removes its layout storages, band layouts, their column entries, and
 * its bands and band columns before the format row itself. GetGFBandLayoutStorage finds or creates
 * the band for a given name and then the band layout tied to a given layout storage, saving each
 * newly created object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities {
	/// <summary>
	/// Use this class for a GFGridFormat. This class is a similar to this class 'GFGridFormatEntity' and is configured in the core.xml.
	/// </summary>
	[Serializable]
	public class GFGridFormatEntity : GFGridFormatEntityBase {
		#region member variables

		#region PIC-Member-Start
		/// <summary>
		/// This flag has no Persist attribute, unlike the base-class columns, so it lives only on
		/// the in-memory object.
		/// </summary>
		private bool _isSelectedForExport = false;
		public bool IsSelectedForExport {
			get { return _isSelectedForExport; }
			set { _isSelectedForExport = value; }
		}

		#region PIC-Member-End
		#endregion
		#endregion

		#endregion

		#region constructors
		public GFGridFormatEntity() : base() { }
		public GFGridFormatEntity(Database database) : base(database) { }
		public GFGridFormatEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
		public GFGridFormatEntity(Database database, Guid gFGridFormatID, Guid cfgTableDefinitionID, String name) : base(database, gFGridFormatID, cfgTableDefinitionID, name) { }
		public GFGridFormatEntity(bool loadingFromDatabase, Database database, Guid gFGridFormatID, Guid cfgTableDefinitionID, String name) : base(loadingFromDatabase, database, gFGridFormatID, cfgTableDefinitionID, name) { }
		public GFGridFormatEntity(BelmeVioBaseEntity _gFGridFormat) : base(_gFGridFormat) { }
		#endregion

		#region public methods
		public override void Save() {

			// The whole save, including child deletions, runs on the transaction database, which
			// also becomes this entity's Database. Any exception rolls back and is rethrown.
			Database database = Database.BeginTransaction();
			Database = database;
			try {
				// This branch runs only when IsSaved is false and IsDeleted is true. It deletes
				// deepest first, each list saved in the transaction: column and sorted-column
				// entries of each band layout, then the band layouts, then the layout storages,
				// then each band's columns, and finally the bands.
				if (!IsSaved && IsDeleted) {
					foreach (GFGridFormatLayoutStorageEntity gfGridFormatLayoutStorageEntity in GFGridFormatLayoutStorageLstObj) {
						foreach (GFBandLayoutStorageEntity gfBandLayoutStorageEntity in gfGridFormatLayoutStorageEntity.GFBandLayoutStorageLstObj) {
							gfBandLayoutStorageEntity.GFBandLayoutStorageColumnLstObj.DeleteAll();
							gfBandLayoutStorageEntity.GFBandLayoutStorageColumnLstObj.SaveAll(database);
							gfBandLayoutStorageEntity.GFBandLayoutStorageSortedColumnLstObj.DeleteAll();
							gfBandLayoutStorageEntity.GFBandLayoutStorageSortedColumnLstObj.SaveAll(database);
						}
						gfGridFormatLayoutStorageEntity.GFBandLayoutStorageLstObj.DeleteAll();
						gfGridFormatLayoutStorageEntity.GFBandLayoutStorageLstObj.SaveAll(database);
					}
					GFGridFormatLayoutStorageLstObj.DeleteAll();
					GFGridFormatLayoutStorageLstObj.SaveAll(database);
					foreach (GFBandEntity gfBandEntity in GFBandLstObj) {
						gfBandEntity.GFColumnLstObj.DeleteAll();
						gfBandEntity.GFColumnLstObj.SaveAll(database);
					}
					GFBandLstObj.DeleteAll();
					GFBandLstObj.SaveAll(database);
				}
				base.Save();
				database.CommitTransaction();
			}
			catch {
				database.RollBackTransaction();
				throw;
			}
		}

		/// <summary>
		/// Bands are matched by exact name, and the first match is used when several exist. A
		/// missing band is created, attached and persisted by saving this whole format. The band
		/// layout is then looked up for the given layout storage and, if it is absent, created and
		/// saved through the band.
		/// </summary>
		public GFBandLayoutStorageEntity GetGFBandLayoutStorage(GFGridFormatLayoutStorageEntity layoutStorageEntity, string bandName) {

			List<GFBandEntity> gfBandEntityListFound = GFBandLstObj.InnerList.FindAll(
			delegate(GFBandEntity cgfb) {
				if (cgfb.Name == bandName)
					return true;

				return false;
			});

			GFBandEntity gfBandEntity = null;
			if (gfBandEntityListFound.Count == 0) {
				gfBandEntity = new GFBandEntity(Database);
				gfBandEntity.Name = bandName;
				gfBandEntity.GFGridFormatObj = this;
				GFBandLstObj.Add(gfBandEntity);
				Save();
			}
			else {
				gfBandEntity = gfBandEntityListFound[0];
			}

			List<GFBandLayoutStorageEntity> gfBandLayoutEntityListFound = gfBandEntity.GFBandLayoutStorageLstObj.InnerList.FindAll(
			delegate(GFBandLayoutStorageEntity gfl) {
				// This is a reference comparison, so a separately loaded instance of the same
				// layout storage row does not match, and a new band layout is created for it.
				if ((object)gfl.GFGridFormatLayoutStorageObj == (object)layoutStorageEntity)
					return true;

				return false;
			});

			GFBandLayoutStorageEntity bandLayoutStorageEntity = null;
			if (gfBandLayoutEntityListFound.Count == 0) {
				bandLayoutStorageEntity = new GFBandLayoutStorageEntity(Database);
				bandLayoutStorageEntity.GFGridFormatLayoutStorageObj = layoutStorageEntity;
				gfBandEntity.GFBandLayoutStorageLstObj.Add(bandLayoutStorageEntity);
				gfBandEntity.Save();
				return bandLayoutStorageEntity;
			}

			return gfBandLayoutEntityListFound[0];
		}
		#endregion
	}
}
