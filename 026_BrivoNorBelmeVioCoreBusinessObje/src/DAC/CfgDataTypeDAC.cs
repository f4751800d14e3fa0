/*
 * Exposes the CfgDataType access component as a lazily created singleton. Every construction
 * registers the instance with DatabaseManager, which lets code ask that manager for the component
 * by entity type. Static Insert, Update, Delete and FindAllStatic forward to Instance, and the
 * DataObject attributes mark them for designer data sources. FindDataTypeByType looks a type up by
 * its title and creates the row when none exists.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using System.Data;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
    [DataObject(true)]
    public class CfgDataTypeDAC : CfgDataTypeDACBase
    {
        /// <summary>
        /// Holds the one instance; it is set by whichever of CreateInstanceWithoutInitialization or
        /// Instance runs first.
        /// </summary>
        private static CfgDataTypeDAC _instance = null;

        #region Constructors

        /// <summary>
        /// Private, so instances come only from the static members; registering here ties each
        /// instance to DatabaseManager as soon as it exists.
        /// </summary>
        private CfgDataTypeDAC(bool initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgDataTypeEntity>(this);
        }

        #endregion Constructors

        #region static Methods

        /// <summary>
        /// Creates the singleton instance without initializing it, if it does not exist yet.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Passes true to the base constructor; if Instance was read earlier, the existing
            // instance is kept and nothing changes.
            if (_instance == null)
            {
                _instance = new CfgDataTypeDAC(true);

            }
        }

        /// <summary>
        /// Static member to get a singleton instance of the business object manager
        /// </summary>
        public static CfgDataTypeDAC Instance
        {
            get
            {
                // Creates the instance with false only when none exists, so an instance made by
                // CreateInstanceWithoutInitialization is returned as it is.
                if (_instance == null)
                {
                    _instance = new CfgDataTypeDAC(false);
                }
                return _instance;
            }
        }

        #endregion  static Methods

        #region data modification methods

        /// <summary>
        /// Static wrappers let designer data sources call insert, update and delete without holding
        /// an instance.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgDataTypeEntity _cfgDataType)
        {
            Instance.insert(_cfgDataType);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(
            CfgDataTypeEntity _cfgDataType)
        {
            Instance.update(_cfgDataType);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgDataTypeEntity _cfgDataType)
        {
            Instance.delete(_cfgDataType);
        }

        #endregion dataModificationMethods

        #region custom methods

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgDataTypeEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <summary>
        /// Uses type.ToString() as the title, e.g. typeof(int) gives "System.Int32". With no match,
        /// a new entity with only Title set is saved and returned; with several matches, the first
        /// one in the list is returned.
        /// </summary>
        public CfgDataTypeEntity FindDataTypeByType(Type type)
        {
            List<CfgDataTypeEntity> lstDataType = FindByTitle(type.ToString());
            if (lstDataType.Count == 0)
            {
                CfgDataTypeEntity dataType = new CfgDataTypeEntity();
                dataType.Title = type.ToString();
                dataType.Save();
                lstDataType.Add(dataType);
            }
            return lstDataType[0];
        }

        #endregion
    }
}
