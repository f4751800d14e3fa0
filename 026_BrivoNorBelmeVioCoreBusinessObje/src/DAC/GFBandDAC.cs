using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	[DataObject(true)]
	public class GFBandDAC : GFBandDACBase
	{
        /// <summary>
        /// Single shared instance; creation is not locked, so two threads reaching it first could
        /// each build one and register both.
        /// </summary>
        private static GFBandDAC _instance;

        /// <summary>
		/// The singleton constructor. Automatically registers this DAC with the DatabaseManager
		/// </summary>
        private GFBandDAC(bool initializeLater)
            : base(initializeLater)
        {
			// Every construction registers with the DatabaseManager, so building a second instance
			// would register it twice.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

        /// <summary>
        /// The singleton ctor without initialization, used for very very special situations only. Use Instance property when ever possible.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the instance with initialization deferred; if Instance was already read, the
            // existing initialized one is kept.
            if (_instance == null)
                _instance = new GFBandDAC(true);
        }

        /// <summary>
        /// The singleton constructor. Automatically registers this DAC with the DatabaseManager
        /// </summary>
        public static GFBandDAC Instance
		{
			get
			{
                // The first read creates and initializes the instance.
                if (_instance == null)
                    _instance = new GFBandDAC(false);
				return _instance;
			}
		}

		/// <summary>
		/// This method inserts the specified object into the database. It must not be contained already.
		/// </summary>
		/// <param name="_gFBand">The object which should be inserted into the database</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GFBandEntity _gFBand)
		{
			Instance.insert(_gFBand);
		}

		/// <summary>
		/// This method updates the database with the specified object. It must be contained already.
		/// </summary>
		/// <param name="_gFBand">The object which should be used to update in the database</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GFBandEntity _gFBand)
		{
			Instance.update(_gFBand);
		}

		/// <summary>
		/// This method deletes the specified object from the database. It must be contained already.
		/// </summary>
		/// <param name="_gFBand">The object which should be deleted from the database</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GFBandEntity _gFBand)
		{
			Instance.delete(_gFBand);
		}
		
		/// <summary>
		/// This method returns a list of all contained objects. Only those which are already inflated are returned.
		/// </summary>
		/// <returns>A List containing all contained objects</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GFBandEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
    }
}
