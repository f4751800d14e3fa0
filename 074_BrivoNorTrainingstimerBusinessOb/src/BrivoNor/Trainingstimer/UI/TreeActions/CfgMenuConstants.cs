using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.UI.TreeActions {
  public static class CfgMenuConstants {
    private static readonly Guid GROUPNODE = new Guid("e9bda6dd-2451-483d-9fc1-00a2e672b065");

    private static CfgMenuNodeEntity _groupNode = null;
    /// <summary>
    /// Loaded on first access and then kept for the life of the process; the check and assignment
    /// are not locked, so two threads can both load or create it.
    /// </summary>
    public static CfgMenuNodeEntity GroupNode {
      get {
        if (_groupNode == null) {
          _groupNode = CfgMenuNodeDAC.Instance.FindByCfgMenuNodeID(GROUPNODE);
          // When no node with this ID exists, a new node with this ID is created and saved, so a
          // later run finds it again by that ID.
          if (_groupNode == null) {
            _groupNode = new CfgMenuNodeEntity();
            _groupNode.CfgMenuNodeID = GROUPNODE;
            _groupNode.CfgMenuActionID = null;
            _groupNode.SequenceNumber = 0;
            _groupNode.IsExpanded = false;
            _groupNode.Save();
          }
        }
        return _groupNode;


      }
    }


  }
}
