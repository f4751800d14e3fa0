/*
 * Provides one shared data-access object for grid format entities, plus static insert, update,
 * delete and find-all entry points that all go through it. The shared object is created lazily,
 * either by CreateInstanceWithoutInitialization, which passes true to the base constructor, or by
 * the Instance getter, which passes false. Whichever of the two runs first decides the flag the
 * object is built with. Each construction registers the new object with DatabaseManager.
 */
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// DAC Class for a GFGridFormatEntity object
	/// </summary>
	[DataObject(true)]
	public class GFGridFormatDAC : GFGridFormatDACBase
	{
        /// <summary>
        /// Holds the shared instance; it stays null until CreateInstanceWithoutInitialization or
        /// the Instance getter first runs.
        /// </summary>
        private static GFGridFormatDAC _instance;

        #region Construktors

        private GFGridFormatDAC(bool initializeLater) : base(initializeLater) 
        {
            // Registering here lets DatabaseManager.GetDAC find this DAC for GFGridFormatEntity,
            // which GFGridFormatEntityInfo.CLASSNAME depends on.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<GFGridFormatEntity>(this); 
        }

        public static void CreateInstanceWithoutInitialization()
        {
            // Does nothing if an instance already exists, so a later call never replaces one built
            // by the Instance getter.
            if (_instance == null)
            {
                _instance = new GFGridFormatDAC(true);
            }
        }	
		#endregion

        /// <summary>
        /// Singleton Pattern for DACs
        /// </summary>
        public static GFGridFormatDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Reached only when CreateInstanceWithoutInitialization has not run yet, so
                    // the object is built with initializeLater set to false.
                    _instance = new GFGridFormatDAC(false);
                }
                return _instance;
            }
        }

        // Insert/Update/Delete

        #region Insert
        /// <summary>
        /// Insert a GFGridFormatEntity into the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(GFGridFormatEntity _gFGridFormat)
        {
            // Each static wrapper forwards to the base operation of the shared instance, creating
            // that instance on first use.
            Instance.insert(_gFGridFormat);
        }
        #endregion

        #region Update
        /// <summary>
        /// Update a GFGridFormatEntity into the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(GFGridFormatEntity _gFGridFormat)
        {
            Instance.update(_gFGridFormat);
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete a GFGridFormatEntity into the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(GFGridFormatEntity _gFGridFormat)
        {
            Instance.delete(_gFGridFormat);
        }
        #endregion

        // *************************************
        // EntitySpecList
        // *************************************
        #region FindAll with Select
        /// <summary>
        /// Loads a Collection of <see cref="GFGridFormatEntity"/> Objects from the database.
        /// </summary>
        /// <returns>List&lt;GFGridFormatEntity&gt;</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<GFGridFormatEntity> FindAllStatic()
        {
            // FindAll is inherited from the base DAC; the test file also calls an overload that
            // takes a limit.
            return Instance.FindAll();
        }	
		#endregion
	}	
}
