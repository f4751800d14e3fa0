/*
 * Concrete entity for a sorted column of a band layout. Its constructors forward to the base
 * class, and it adds a read-only list of the columns that belong to the linked band layout
 * storage. That list is built fresh from the storage's column entries on each read, with duplicate
 * columns removed.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    [Serializable()]
    public class GFBandLayoutStorageSortedColumnEntity : GFBandLayoutStorageSortedColumnEntityBase
    {
        #region constructors

        public GFBandLayoutStorageSortedColumnEntity()
            : base()
        {}

        public GFBandLayoutStorageSortedColumnEntity(Database database) : base(database) { }

        public GFBandLayoutStorageSortedColumnEntity(bool loadingFromDatabase, Database database)
            : base (loadingFromDatabase, database)
        {    }

        public GFBandLayoutStorageSortedColumnEntity(Database database,
                                        System.Guid gFBandLayoutStorageSortedColumnID,
                                        System.Guid gFColumnID,
                                        System.Guid gFBandLayoutStorageID,
                                        int sequenceNumber,
                                        bool descending,
                                        bool isGrouped)
            : base(database, gFBandLayoutStorageSortedColumnID, gFColumnID, gFBandLayoutStorageID, sequenceNumber, descending, isGrouped) { }

        public GFBandLayoutStorageSortedColumnEntity(bool loadingFromDatabase,
                                        Database database,
                                        System.Guid gFBandLayoutStorageSortedColumnID,
                                        System.Guid gFColumnID,
                                        System.Guid gFBandLayoutStorageID,
                                        int sequenceNumber,
                                        bool descending,
                                        bool isGrouped)
            : base(loadingFromDatabase, database, gFBandLayoutStorageSortedColumnID, gFColumnID, gFBandLayoutStorageID, sequenceNumber, descending, isGrouped) { }

		public GFBandLayoutStorageSortedColumnEntity(BelmeVioBaseEntity _gFBandLayoutStorageSortedColumn)
            : base(_gFBandLayoutStorageSortedColumn) { }

		#endregion

		#region public properties
		/// <summary>
		/// A new list is built on every read. It is empty when there is no linked storage.
		/// Otherwise it holds each distinct GFColumnObj of the storage's column entries, in order
		/// of first appearance, with duplicates judged by GFColumnEntity's equality. Example:
		/// entries referring to columns A, A and B give [A, B]. The GFBandLayoutStorageObj getter
		/// is read twice, and each read without a cached storage performs its own DAC lookup.
		/// </summary>
		public List<GFColumnEntity> AvailableGFColumnLstObj
		{
			get
			{
				List<GFColumnEntity> workList = new List<GFColumnEntity>();
				if (this.GFBandLayoutStorageObj == null)
				{
					return workList;
				}
				foreach (GFBandLayoutStorageColumnEntity gfBandLayoutStorageColumnObj in this.GFBandLayoutStorageObj.GFBandLayoutStorageColumnLstObj)
				{
					if (!workList.Contains(gfBandLayoutStorageColumnObj.GFColumnObj))
					{
						workList.Add(gfBandLayoutStorageColumnObj.GFColumnObj);
					}
				}
				return workList;
			}
		}
		#endregion
    }
}
