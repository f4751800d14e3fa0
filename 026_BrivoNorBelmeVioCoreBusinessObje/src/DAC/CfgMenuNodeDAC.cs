/*
 * Exposes create, update, delete and list operations for CfgMenuNodeEntity through one lazily
 * created shared instance, whose constructor registers it with DatabaseManager.Instance. The
 * static methods carry the System.ComponentModel data-object attributes, which mark them as the
 * default Insert, Update, Delete and Select methods for design-time data binding. Each of them
 * forwards to the instance, so calling any one of them creates the instance if none exists.
 */
using System.ComponentModel;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
    [DataObject(true)]
    public class CfgMenuNodeDAC : CfgMenuNodeDACBase {
        private static CfgMenuNodeDAC _instance;

        private CfgMenuNodeDAC(bool initializeLater) : base(initializeLater) {
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        /// <summary>
        /// Passes true to the base constructor so that initialization is deferred. If this runs
        /// before Instance is first read, Instance later returns this deferred object rather than
        /// building a fully initialized one.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if (_instance == null) {
                _instance = new CfgMenuNodeDAC(true);
            }
        }

        public static CfgMenuNodeDAC Instance {
            get {
                // Only the first read creates the object, passing false so that the base
                // initializes at once; later reads return the same object.
                if (_instance == null) {
                    _instance = new CfgMenuNodeDAC(false);
                }

                return _instance;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgMenuNodeEntity _cfgMenuNode) {
            Instance.insert(_cfgMenuNode);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgMenuNodeEntity _cfgMenuNode) {
            Instance.update(_cfgMenuNode);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgMenuNodeEntity _cfgMenuNode) {
            Instance.delete(_cfgMenuNode);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgMenuNodeEntity> FindAllStatic() {
            return Instance.FindAll();
        }
    }
}
