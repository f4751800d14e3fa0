/*
 * Concrete singleton DAC for band layout storage columns, exposed to data-binding designers
 * through DataObject attributes. The static Insert, Update, Delete and FindAllStatic route to the
 * shared instance. Lookups by GFColumnID come from a cache built from FindAll, which is kept until
 * ResetColumnCache clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
  [DataObject(true)]
  public class GFBandLayoutStorageColumnDAC : GFBandLayoutStorageColumnDACBase {

    /// <summary>
    /// Private, so instances come only from Instance or CreateInstanceWithoutInitialization. Each
    /// new instance registers itself with DatabaseManager.
    /// </summary>
    private GFBandLayoutStorageColumnDAC(bool initializeLater) : base(initializeLater) {
      DatabaseManager.Instance.RegisterBusinessObjectDAC<GFBandLayoutStorageColumnEntity>(this);
    }

    public static void CreateInstanceWithoutInitialization() {
      if (_instance == null) {
        _instance = new GFBandLayoutStorageColumnDAC(true);
      }
    }

    #region Singleton
    private static GFBandLayoutStorageColumnDAC _instance = null;

    /// <summary>
    /// Created on first access with initializeLater false, unless
    /// CreateInstanceWithoutInitialization already built one with true.
    /// </summary>
    public static GFBandLayoutStorageColumnDAC Instance {
      get {
        if (_instance == null) {
          _instance = new GFBandLayoutStorageColumnDAC(false);
        }
        return _instance;
      }
    }

    #endregion

    #region Static proxies for the object dataset 
    [DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
    public static void Insert(GFBandLayoutStorageColumnEntity _gFBandLayoutStorageColumn) {
      Instance.insert(_gFBandLayoutStorageColumn);
    }

    [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
    public static void Update(GFBandLayoutStorageColumnEntity _gFBandLayoutStorageColumn) {
      Instance.update(_gFBandLayoutStorageColumn);
    }

    [DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
    public static void Delete(GFBandLayoutStorageColumnEntity _gFBandLayoutStorageColumn) {
      Instance.delete(_gFBandLayoutStorageColumn);
    }

    [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
    public static List<GFBandLayoutStorageColumnEntity> FindAllStatic() {
      return Instance.FindAll();
    }

    #endregion

    #region .. Hashdictionaries ..

    private Dictionary<Guid, List<GFBandLayoutStorageColumnEntity>> _gfColumnDictLst = null;

    public void ResetColumnCache() {
      _gfColumnDictLst = null;
    }

    /// <summary>
    /// On the first call, loads every row with FindAll and groups the rows by GFColumnID. For
    /// example, r1 and r2 with column A and r3 with column B give A to [r1, r2] and B to [r3]. The
    /// database argument plays no part in the lookup. Rows saved later only show up after
    /// ResetColumnCache.
    /// </summary>
    public override List<GFBandLayoutStorageColumnEntity> FindByGFColumnID(Database database, Guid gFColumnID) {
      if (_gfColumnDictLst == null) {
        List<GFBandLayoutStorageColumnEntity> lst = FindAll();
        _gfColumnDictLst = new Dictionary<Guid, List<GFBandLayoutStorageColumnEntity>>(lst.Count);
        foreach (GFBandLayoutStorageColumnEntity bandLayoutColumn in lst) {
          if (!_gfColumnDictLst.ContainsKey(bandLayoutColumn.GFColumnID)) { _gfColumnDictLst[bandLayoutColumn.GFColumnID] = new List<GFBandLayoutStorageColumnEntity>(2); }
          _gfColumnDictLst[bandLayoutColumn.GFColumnID].Add(bandLayoutColumn);
        }
      }
      List<GFBandLayoutStorageColumnEntity> l;
      // An unknown id, such as C above, yields a new empty list rather than null.
      if (!_gfColumnDictLst.TryGetValue(gFColumnID, out l)) { return new List<GFBandLayoutStorageColumnEntity>(); }
      // Each caller gets a fresh list, so changing it leaves the cached list intact. The entities
      // inside it are the cached instances.
      List<GFBandLayoutStorageColumnEntity> r = new List<GFBandLayoutStorageColumnEntity>();
      r.AddRange(l);
      return r;
    }

    #endregion .. Hashdictionaries ..

  }


}
