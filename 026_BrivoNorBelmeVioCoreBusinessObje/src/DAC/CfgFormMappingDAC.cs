/*
 * Provides the single shared CfgFormMappingDAC, with static insert, update, delete and select
 * entry points marked with DataObject attributes for data-binding tools. It also keeps a
 * dictionary from lower-cased form class name to mapping. The Instance getter creates the object
 * on first use, and construction registers it with DatabaseManager. Initialize loads each mapping
 * from FindAll into the dictionary. Save writes through the base class and then re-keys the saved
 * mapping, so FindByFormClassNameCached sees names changed through this DAC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.GF.Interfaces;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// DAC for CfgFormMapping
	/// </summary>
    [DataObject(true)]
    public class CfgFormMappingDAC : CfgFormMappingDACBase
    {                 
    #region Singleton    
        /// <summary>
        /// Assigned only by the Instance getter and CreateInstanceWithoutInitialization; once set,
        /// neither replaces it.
        /// </summary>
        private static CfgFormMappingDAC _instance = null;
        
        private CfgFormMappingDAC(bool initializeLater) : base(initializeLater)
        {
            // Runs on every construction, so registration happens whether or not initialization is
            // deferred.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgFormMappingEntity>(this);
        }

        /// <summary>
        /// Well, just for testing purposes, it tries to create a new instance of the DAC without initializing it.
        /// It allows for example to check the correct well configuration of the DAC.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {     
    	    if (_instance == null)
    	    {
                // Built with true. A later Instance call finds _instance already set and returns
                // this same object, so it is not rebuilt with false.
                _instance = new CfgFormMappingDAC(true);
            }
        }

        /// <summary>
        /// Returns the singleton instance of the DAC.
        /// </summary>
        public static CfgFormMappingDAC Instance
        {
            get
            {
                if (_instance == null) _instance = new CfgFormMappingDAC(false);
                return _instance;
            }
        }
    #endregion

    #region Statics    
    
    #region Atomic Operations
   
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgFormMappingEntity _cfgFormMapping)
        {
            // The static entry points all go through Instance, so whichever runs first creates the
            // DAC.
            Instance.insert(_cfgFormMapping);        
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgFormMappingEntity _cfgFormMapping)
        {
            Instance.update(_cfgFormMapping);        
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgFormMappingEntity _cfgFormMapping)
        {
            Instance.delete(_cfgFormMapping);        
        }    
                     
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgFormMappingEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
    #endregion // Save

  #endregion

    #region  Caching                    
        /// <summary>
        /// Keys are lower-cased FormClassName values. Two mappings whose names differ only in case
        /// share one key, and the later one wins.
        /// </summary>
        Dictionary<string, CfgFormMappingEntity> _nameFormMappingEntityCache = new Dictionary<string, CfgFormMappingEntity>();
        
        protected override void Initialize()
        {
            base.Initialize();

            // Set after base.Initialize, so these are the values in effect when Initialize
            // returns.
            ReloadCachedObjects = false;
            UseCaching = true;
            
            // If several rows share a lower-cased FormClassName, the one FindAll returns last
            // stays in the dictionary.
            foreach (CfgFormMappingEntity f in this.FindAll())
            {
                _nameFormMappingEntityCache[f.FormClassName.ToLower()] = f;
            }
        }

        public CfgFormMappingEntity FindByFormClassNameCached(string formClassName)
        {
            CfgFormMappingEntity cfgFormMappingEntity= null;                        
            // A null name returns null without touching the dictionary. An unknown name also
            // yields null, because TryGetValue sets the out value to default.
            if (formClassName != null)
            {
                _nameFormMappingEntityCache.TryGetValue(formClassName.ToLower(), out cfgFormMappingEntity);
            }
            return cfgFormMappingEntity;
        }
        
        public override void Save(AbstractBusinessObject abstractBusinessObject, bool saveChilds)
        {            
                base.Save(abstractBusinessObject, saveChilds);

                // The cache is updated after the base save and keyed by the current name. An entry
                // under a previous name is removed, but a deleted mapping
                // also stays cached.
                List<string> staleKeys = new List<string>();
                // Keys are gathered first and removed in a second loop, because removing from a
                // Dictionary while enumerating it throws.
                foreach (KeyValuePair<string, CfgFormMappingEntity> pair in _nameFormMappingEntityCache)
                {
                    if (pair.Value == abstractBusinessObject as CfgFormMappingEntity) staleKeys.Add(pair.Key);
                }
                foreach (string staleKey in staleKeys) _nameFormMappingEntityCache.Remove(staleKey);
                // Example: a mapping renamed from OrderForm to InvoiceForm loses the key orderform
                // above and is stored here under invoiceform.
                _nameFormMappingEntityCache[(abstractBusinessObject as CfgFormMappingEntity).FormClassName.ToLower()] = abstractBusinessObject as CfgFormMappingEntity;                                    
        }

    #endregion

        public List<CfgFormMappingEntity> FindAllSorted()
        {
            // Runs on Instance rather than this; the GenericSorter orders the result by Title
            // ascending.
            return Instance.Find(new ComplexFinder(), new GenericSorter("Title", EOrderDirection.Asc));
        }    
   }
}
