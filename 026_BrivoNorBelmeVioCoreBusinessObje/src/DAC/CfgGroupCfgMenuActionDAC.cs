/*
 * Gives the CfgGroupCfgMenuAction table one shared DAC object, created lazily on first use, plus
 * static Insert, Update, Delete and FindAllStatic wrappers that forward to that shared instance.
 * The System.ComponentModel DataObject attributes let design-time data tools offer these statics
 * as the default select, insert, update and delete methods.
 */
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
  [DataObject(true)]
///<summary>
///<para>Entity: <see cref="BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity"/></para>
///<para>Table Name: Core.CfgGroupCfgMenuAction</para>
///</summary>
public class CfgGroupCfgMenuActionDAC : CfgGroupCfgMenuActionDACBase {
    /// <summary>
    /// Shared instance. Whichever of CreateInstanceWithoutInitialization or Instance runs first
    /// decides which flag the constructor gets, and later calls reuse that object.
    /// </summary>
    private static CfgGroupCfgMenuActionDAC _instance;

    private CfgGroupCfgMenuActionDAC(bool initializeLater)
      : base(initializeLater)
    {
      // Every construction registers the new object with DatabaseManager, and the constructor is
      // private, so only the two creation paths below reach it.
      DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
    }

    public static void CreateInstanceWithoutInitialization() {
      if (_instance == null) {
              _instance = new CfgGroupCfgMenuActionDAC(true);
      }
    }
    public static CfgGroupCfgMenuActionDAC Instance {
      get {
          if (_instance == null)
              _instance = new CfgGroupCfgMenuActionDAC(false);
          return _instance;
      }
    }

    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(CfgGroupCfgMenuActionEntity _cfgGroupCfgMenuAction) {
      Instance.insert(_cfgGroupCfgMenuAction);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(CfgGroupCfgMenuActionEntity _cfgGroupCfgMenuAction) {
      Instance.update(_cfgGroupCfgMenuAction);
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(CfgGroupCfgMenuActionEntity _cfgGroupCfgMenuAction) {
      Instance.delete(_cfgGroupCfgMenuAction);
    }



    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<CfgGroupCfgMenuActionEntity> FindAllStatic() {
      return Instance.FindAll();
    }




  }
}
