using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;

using BrivoNor.MLD_old.BusinessObjects.DAC.Base;
using BrivoNor.MLD_old.BusinessObjects.Entities;



namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Beinhaltet den zentralen Befund eines Tests mit allen Rohdaten. Ein Befund kann sich auch aus anderen Tests zusammensetzen, da sich aus den Rohdaten neue Parameter durch Verrechnung ergeben.
	/// </summary>
	[DataObject(true)]
    public class ErgebnisDAC : ErgebnisDACBase
    {
        #region Singleton
        
        /// <summary>
        /// Creates an UNINITIALIZED instance of ergebnisDAC and register this instance at the DatabaseManager of base business objects.
        /// Use this method to initialize the ergebnisDAC when the Database connection is still not available.
        /// To use the ergebnisDAC afterwards, you must call ErgebnisDAC.Instance.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Not thread-safe: two callers racing here can each create an instance and register
            // it.
            if (_instance == null)
            {
                // Passing true leaves the DAC uninitialized for use before a database connection
                // exists; a later Instance call returns this same object without initializing it
                // again.
                _instance = new ErgebnisDAC(true);            
            } 
        }
        
        /// <summary>
        /// Gets the only instance of ErgebnisDAC.
        /// ErgebnisDAC will be automatically initialized and registered at the DatabaseManager of base business objects.
        /// </summary>
        /// <returns>The ergebnisDAC instance.</returns>
        public static ErgebnisDAC Instance
        {
            get
            {                
                if (_instance == null)
                {
                    // The instance is created lazily with initialization on first access; it also
                    // registers itself with DatabaseManager in the constructor.
                    _instance = new ErgebnisDAC(false);
                }
                return _instance;
            }
        }
        #endregion //Singleton

        #region Constructor

        private ErgebnisDAC(Boolean initializeLater) : base(initializeLater)
        {
            // Registration happens once per constructed instance, so creating a second instance
            // would register the type again.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<ErgebnisEntity>(this);
        }
        #endregion //Constructor

        #region public Methods
        
        /// <summary>
        /// Inserts an ErgebnisEntity.
        /// </summary>
        /// <param name="_ergebnis">Objekt which should be save.</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(ErgebnisEntity _ergebnis)
        {
            // Each static wrapper goes through Instance, so the first call of any of them creates
            // and initializes the DAC.
            Instance.insert(_ergebnis);
        }

        /// <summary>
        /// Update an ergebnisEntity.
        /// </summary>
        /// <param name="_ergebnis">Update an existing ErgebnisEntity.</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(ErgebnisEntity _ergebnis)
        {
            Instance.update(_ergebnis);
        }
        
        /// <summary>
        /// Deletes an ErgebnisEntity.
        /// </summary>
        /// <param name="_ergebnis">The object which should be deleted.</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(ErgebnisEntity _ergebnis)
        {     
            Instance.delete(_ergebnis);
        }
        
        /// <summary>
        /// Findes all ErgebnisEntity objects.
        /// </summary>
        /// <returns>A generic list with all ErgebnisEntity, never returns null.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<ErgebnisEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion // public Methods

        #region private members
        private static ErgebnisDAC _instance = null;
        #endregion // private members
    }
}
