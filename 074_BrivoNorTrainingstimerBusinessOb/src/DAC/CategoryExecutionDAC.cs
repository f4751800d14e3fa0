/*
 * Gives category executions a single lazily created data-access instance, which registers itself
 * with DatabaseManager when built. Static Insert, Update, Delete and FindAllStatic wrappers
 * forward to that instance, and data-binding designers can find them through the DataObject
 * attributes. Calling CreateInstanceWithoutInitialization before anything reads Instance yields an
 * instance with deferred initialization; after that, Instance returns it unchanged.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Guid = System.Guid;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;

using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
    /// <summary>
    /// Spezialisierte Klasse der CategoryExecutionDAC um zusätzliche aus UNSERER Sicht benötigte Informationen über die DB abzufragen.
    /// Zusätzlich werden statische Methoden als GUI bzw. einfache Skripting-Schnittstelle,
    /// wie Insert, Update und Delete bereitgestellt.
    /// </summary>
    [DataObject(true)]
    public class CategoryExecutionDAC : CategoryExecutionDACBase
    {
        #region Singleton

        // The singleton instance
        private static CategoryExecutionDAC _instance = null;
        private CategoryExecutionDAC(bool initializeLater) : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        /// <summary>
        /// Has an effect only if no instance exists yet; once Instance has built an initialized
        /// one, this call leaves it in place.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
                _instance = new CategoryExecutionDAC(true);
        }

        // How to choose the singleton instance
        public static CategoryExecutionDAC Instance
        {
            get
            {
                // The first read without an earlier CreateInstanceWithoutInitialization builds an
                // instance initialized at once.
                if (_instance == null)
                    _instance = new CategoryExecutionDAC(false);
                return _instance;
            }
        }


        #endregion


        #region Static GUI-/ScriptingDAC

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CategoryExecutionEntity _categoryExecution)
        {
            Instance.insert(_categoryExecution);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CategoryExecutionEntity _categoryExecution)
        {
            Instance.update(_categoryExecution);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CategoryExecutionEntity _categoryExecution)
        {
            Instance.delete(_categoryExecution);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CategoryExecutionEntity> FindAllStatic()
        {
            // Named apart from FindAll because C# cannot declare a static and an instance method
            // with the same signature.
            return Instance.FindAll();
        }

        #endregion

    }
}
