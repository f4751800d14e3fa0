/*
 * Gives single-instance access to GFColumnEntity data and keeps an in-memory index of columns by
 * band. The instance is created on first use, either through Instance, which passes false for
 * initializeLater, or through CreateInstanceWithoutInitialization, which passes true. The static
 * Insert, Update, Delete and FindAllStatic methods forward to that instance so an ObjectDataSource
 * can call them. Band lookups fill a dictionary once from FindAll() and answer from it until
 * ResetColumnCache clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
    [DataObject(true)]
    public class GFColumnDAC: GFColumnDACBase
    {
   #region Non-static members

  /// <summary>
  /// Set by whichever of Instance or CreateInstanceWithoutInitialization runs first; later calls
  /// reuse it.
  /// </summary>
  static GFColumnDAC _instance = null;
  /// <summary>
  /// Maps GFBandID to that band's columns; null means not yet built or reset, and the next band
  /// lookup rebuilds it.
  /// </summary>
  Dictionary<Guid, List<GFColumnEntity>> _gfColumnDictLst = null;

  private GFColumnDAC(bool initializeLater)
   : base(initializeLater)
  {
   // Each new instance registers itself with DatabaseManager, which is why construction is kept
   // private and done only when _instance is null.
   DatabaseManager.Instance.RegisterBusinessObjectDAC<GFColumnEntity>(this);
  }

			/// <summary>
			/// Same as Instance but does not initialize the class from mapping information. This needs to be
			/// called explicitly in order to make the class usable. In many cases one can use this method and
			/// doesn't need to initialize.
			/// </summary>
			public static void CreateInstanceWithoutInitialization()
			{
				if(_instance == null)
				{
					_instance = new GFColumnDAC(true);
				}
			}	 
			public static GFColumnDAC Instance
			{
				get { if(_instance == null)
							{
								_instance = new GFColumnDAC(false);
							}
							return _instance;
						}
			}
		#endregion
   
   #region Static members

   #region standard methodes for ObjectDataSource
   [DataObjectMethod(DataObjectMethodType.Insert, true)]
   public static void Insert(GFColumnEntity _gFColumn)
   {
    GFColumnDAC.Instance.insert(_gFColumn);
   }

   [DataObjectMethod(DataObjectMethodType.Update, true)]
   public static void Update(GFColumnEntity _gFColumn)
   {
    GFColumnDAC.Instance.update(_gFColumn);
   }

   [DataObjectMethod(DataObjectMethodType.Delete, true)]
   public static void Delete(GFColumnEntity _gFColumn)
   {
    GFColumnDAC.Instance.delete(_gFColumn);
   }

   [DataObjectMethod(DataObjectMethodType.Select, true)]
   public static List<GFColumnEntity> FindAllStatic()
   {
    return GFColumnDAC.Instance.FindAll();
   }

   #endregion

   #endregion

   #region Caching

   /// <summary>
   /// Invalidates the cache of columns grouped by band, so that it is rebuilt on the next lookup.
   /// </summary>
   public void ResetColumnCache()
   {
    this._gfColumnDictLst = null;
   }

   /// <summary>
   /// The single-argument FindByGFBandID in the base class calls this virtual overload with the
   /// default database, so both overloads are answered from the cache.
   /// </summary>
   public override List<GFColumnEntity> FindByGFBandID(Database database, Guid gFBandID)
   {
    if (_gfColumnDictLst == null)
    {
     List<GFColumnEntity> gfColumnLst = FindAll();
     // The column count is an upper bound on the number of distinct bands, so the dictionary never
     // needs to grow.
     _gfColumnDictLst = new Dictionary<Guid, List<GFColumnEntity>>(gfColumnLst.Count);
     // Example: columns c1 and c2 in band A and c3 in band B give {A: [c1, c2], B: [c3]}.
     foreach (GFColumnEntity gfColumn in gfColumnLst)
     {
      if (!_gfColumnDictLst.ContainsKey(gfColumn.GFBandID))
      {
       _gfColumnDictLst[gfColumn.GFBandID] = new List<GFColumnEntity>(12);
      }
      _gfColumnDictLst[gfColumn.GFBandID].Add(gfColumn);
     }
    }
    List<GFColumnEntity> cachedGfField;
    // A band with no columns, or one added after the cache was built, gets a new empty list rather
    // than null.
    if (!_gfColumnDictLst.TryGetValue(gFBandID, out cachedGfField))
    {
     return new List<GFColumnEntity>();
    }
    else
    {
     // A copy is returned so callers that add to or remove from the result cannot change the
     // cached list.
     List<GFColumnEntity> clonedCachedGfField = new List<GFColumnEntity>();
     clonedCachedGfField.AddRange(cachedGfField);
     return clonedCachedGfField;
    }
   }

   #endregion
  
    }
}
