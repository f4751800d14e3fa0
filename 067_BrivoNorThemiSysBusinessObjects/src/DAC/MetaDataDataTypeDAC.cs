using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// BusinessObjectDAC für BusinessObject MetaDataDataTypeEntity.
    /// </summary>
    [DataObject(true)]
    public class MetaDataDataTypeDAC : MetaDataDataTypeDACBase
    {


        /// <summary>
        /// Single shared instance; creation is not locked, so concurrent first access could
        /// construct and register two instances.
        /// </summary>
        private static MetaDataDataTypeDAC _instance;

        /// <summary>
        /// Erstellt den DAC und registriert ihn beim DatabaseManager.
        /// </summary>
        /// <param name="initializeLater">Gibt an, ob die Initialisierung später erfolgt</param>
        private MetaDataDataTypeDAC(bool initializeLater)
            : base(initializeLater)
        {

            // Registering here makes the DAC reachable through DatabaseManager.GetDAC, which
            // MetaDataDataTypeEntityInfo.CLASSNAME depends on.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<MetaDataDataTypeEntity>(this);
        }


        /// <summary>
        /// Erstellt die Instanz des MetaDataDataTypeDAC ohne Initialisierung.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the instance with deferred initialization; if Instance was already read
            // first, the instance built there stays in place.
            if (_instance == null)
            {
                _instance = new MetaDataDataTypeDAC(true);
            }
        }

        /// <summary>
        /// Stellt die Instanz des MetaDataDataTypeDAC dar.
        /// </summary>
        public static MetaDataDataTypeDAC Instance
        {
            get
            {

                if (_instance == null)
                {
                    // First access without a prior CreateInstanceWithoutInitialization builds a
                    // fully initialized instance.
                    _instance = new MetaDataDataTypeDAC(false);
                }
                return _instance;
            }
        }




        /// <summary>
        /// Speichert das übergebene BusinessObject MetaDataDataTypeEntity
        /// </summary>
        /// <param name="_metaDataDataType">Das zu speichernde BusinessObject</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(MetaDataDataTypeEntity _metaDataDataType)
        {
            // The static wrappers exist for design-time data binding, which the DataObjectMethod
            // attributes mark as Insert, Update, Delete and Select.
            Instance.insert(_metaDataDataType);

        }

        /// <summary>
        /// Aktualisiert das übergebene BusinessObject MetaDataDataTypeEntity
        /// </summary>
        /// <param name="_metaDataDataType">Das zu aktualisierende BusinessObject</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(MetaDataDataTypeEntity _metaDataDataType)
        {
            Instance.update(_metaDataDataType);

        }

        /// <summary>
        /// Löscht das übergebene BusinessObject MetaDataDataTypeEntity
        /// </summary>
        /// <param name="_metaDataDataType">Das zu löschende BusinessObject</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(MetaDataDataTypeEntity _metaDataDataType)
        {
            Instance.delete(_metaDataDataType);

        }

        /// <summary>
        /// Gibt alle BusinessObjects MetaDataDataType zurück
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<MetaDataDataTypeEntity> FindAllStatic()
        {
            // Returns every row, with no limit.
            return Instance.FindAll();

        }

        /// <summary>
        /// Returns the first type named "String", creating and saving a TextBox-bound one if none
        /// exists. The lookup uses the default database, but the save goes to the ThemiSys index
        /// database.
        /// </summary>
        internal MetaDataDataTypeEntity GetStringMetaDataType()
        {
            List<MetaDataDataTypeEntity> metaDataDataTypeList = FindByTypeName("String");
            // With several matches, the first returned by the lookup is used.
            if (metaDataDataTypeList.Count == 0)
            {
                metaDataDataTypeList.Add(new MetaDataDataTypeEntity());
                metaDataDataTypeList[0].TypeTitle = "String";
                metaDataDataTypeList[0].TypeName = "String";
                metaDataDataTypeList[0].ControlClassName = "System.Windows.Forms.TextBox";
                metaDataDataTypeList[0].DataBoundControlProperty = "Text";
                // Saved at once so that later calls find the row and do not create a duplicate.
                metaDataDataTypeList[0].Save(BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database);
            }
            return metaDataDataTypeList[0];
        }
    }
}
