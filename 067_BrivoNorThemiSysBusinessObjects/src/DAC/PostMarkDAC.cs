using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	/// <summary>
	/// Data-Access class for objects of type <see cref="PostMarkEntity"/>.
	/// </summary>
	/// <preliminary />

	[DataObject(true)]
	public class PostMarkDAC : PostMarkDACBase
	{
        /// <summary>
        /// The one instance of class <see cref="PostMarkDAC"/>.
        /// </summary>
        private static PostMarkDAC _instance = null;

        #region Constructors

        /// <summary>
        /// Singleton pattern. Hide the constructor.
        /// Constructor called only from property <see cref="Instance"/> and method <see cref="CreateInstanceWithoutInitialization"/>.
        /// </summary>
        /// <param name="initializeLater">True, iff the initialization is deferred.</param>
        private PostMarkDAC(bool initializeLater) : base(initializeLater)
        {
            // Registration runs once per construction; since only the singleton creates instances,
            // the manager sees one DAC for PostMarkEntity.
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity>(this);
		}


        /// <summary>
        /// Lazy-initialization method for slow types.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Not synchronised: two threads arriving together may both construct, and both would
            // register with the DatabaseManager.
            if (_instance == null)
            {
                // Deferred initialisation; a later Instance call returns this same object and does
                // not create an initialised one.
                _instance = new PostMarkDAC(true);
            }
        }

        /// <summary>
        /// Gets the one instance of class <see cref="PostMarkDAC"/>.
        /// </summary>
        public static PostMarkDAC Instance
        {
            get
            {
                // Same unsynchronised check as above; first access constructs with immediate
                // initialisation.
                if (_instance == null)
                {
                    _instance = new PostMarkDAC(false);
                }
                return _instance;
            }
        }
        #endregion

		#region Data-Centric Inserts / Updates / Deletes

        /// <summary>
        /// Inserts a <see cref="PostMarkEntity"/> object in the database.
        /// </summary>
        /// <param name="_postMark"><see cref="PostMarkEntity"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity _postMark)
        {
            // Goes through the singleton, so it creates and initialises the DAC on first use;
            // these static methods exist for DataObject designer binding.
            Instance.insert(_postMark);
        }

        /// <summary>
        /// Updates a <see cref="PostMarkEntity"/> object in the database.
        /// </summary>
        /// <param name="_postMark"><see cref="PostMarkEntity"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity _postMark)
        {
            Instance.update(_postMark);
        }

        /// <summary>
        /// Deletes a <see cref="PostMarkEntity"/> object from the database.
        /// </summary>
        /// <param name="_postMark"><see cref="PostMarkEntity"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity _postMark)
        {
            Instance.delete(_postMark);
        }

        #endregion

        #region Selects
        
        /// <summary>
		/// Returns all <see cref="PostMarkEntity"/> objects.
		/// </summary>
		/// <returns>List of all objects.</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static System.Collections.Generic.List<BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity> FindAllStatic()
        {
            // Loads every row, deleted-flagged ones included, with no paging.
            return Instance.FindAll();
        }

        #endregion // Selects
	}
}
