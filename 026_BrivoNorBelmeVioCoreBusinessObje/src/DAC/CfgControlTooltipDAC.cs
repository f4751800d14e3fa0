/*
 * Exposes CfgControlTooltip data access as one shared instance and wraps insert, update, delete
 * and find-all as static methods marked for data-source binding. Whichever of
 * CreateInstanceWithoutInitialization or Instance runs first decides whether the instance is built
 * in deferred mode. Each construction registers the instance with DatabaseManager.
 */
using System.ComponentModel;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
    [DataObject(true)]
    public class CfgControlTooltipDAC : CfgControlTooltipDACBase {
        private static CfgControlTooltipDAC _instance;

        private CfgControlTooltipDAC(bool initializeLater) : base(initializeLater) {
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        /// <summary>
        /// Builds the instance in deferred mode. A later Instance call then returns this same
        /// object instead of building an initialized one.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if(_instance == null)
                _instance = new CfgControlTooltipDAC(true);
        }

        public static CfgControlTooltipDAC Instance {
            get {
                if(_instance == null)
                    _instance = new CfgControlTooltipDAC(false);
                return _instance;
            }
        }

        /// <summary>
        /// Each static operation goes through Instance, so the first call builds the instance if
        /// nothing has built it yet.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgControlTooltipEntity _cfgControlTooltip) {
            Instance.insert(_cfgControlTooltip);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgControlTooltipEntity _cfgControlTooltip) {
            Instance.update(_cfgControlTooltip);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgControlTooltipEntity _cfgControlTooltip) {
            Instance.delete(_cfgControlTooltip);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgControlTooltipEntity> FindAllStatic() {
            return Instance.FindAll();
        }
    }
}
