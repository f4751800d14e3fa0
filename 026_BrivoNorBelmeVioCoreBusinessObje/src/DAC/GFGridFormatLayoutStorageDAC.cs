using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
    ///<summary>
    ///Data access object class for the object GFGridFormatLayoutStorage which ist derived from the core library
    ///This class is singleton, so it can only be instanciated 1x per applicationdomain
    ///</summary>
    [System.ComponentModel.DataObject(true)]
    
	public class GFGridFormatLayoutStorageDAC : GFGridFormatLayoutStorageDACBase
	{
		
		/// <summary>
		/// Holds the one shared instance for the application domain. Whichever factory runs first,
		/// Instance or CreateInstanceWithoutInitialization, decides whether that instance is
		/// initialized.
		/// </summary>
		static private GFGridFormatLayoutStorageDAC _instance;
		
		#region Singleton structures
		
		/// <summary>
		/// Creates a new instance of the data access class, but does not initialize it - so call Initialze()!!! later
		/// Warnint: Only use this methode for special scenarios, like the database update tool!
		/// </summary>           
		public static void CreateInstanceWithoutInitialization()
		{
            // Does nothing if an instance already exists, even if that instance was created by
            // Instance and is already initialized.
            if (_instance == null)
            {
                // true defers initialization, so this instance must be initialized explicitly
                // before use.
                _instance = new GFGridFormatLayoutStorageDAC(true);
            }
		}

		/// <summary>
		/// Returns the single instance of the GFGridFormatLayoutStorageDAC
		/// </summary>  
		public static GFGridFormatLayoutStorageDAC Instance
		{
			get
			{
				// If CreateInstanceWithoutInitialization ran earlier, this returns that
				// uninitialized instance instead of creating an initialized one.
				if(_instance==null) 
				{
				   // false initializes during construction.
				   _instance = new GFGridFormatLayoutStorageDAC(false);
				}
				return _instance;
		    }
		}

		/// <summary>
		/// Constructor for DAC-Objects.
		/// Do not use this constructor outside this class - use Instance()
		/// </summary>  
		private GFGridFormatLayoutStorageDAC(bool initializeLater) : base(initializeLater)
		{
            // Every constructed instance registers itself with DatabaseManager. The constructor is
            // private, so registration happens only through the two factories above.
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}
		#endregion

		#region Methods only defined in derived classes

        /// <summary>
        /// insert new object into the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity _gFGridFormatLayoutStorage)
        { 
            // Going through Instance creates and initializes the singleton on first use. Insert,
            // Update and Delete therefore work without any setup call, unless the uninitialized
            // factory ran first.
            Instance.insert(_gFGridFormatLayoutStorage);
        }
       
        /// <summary>
        /// saves all changes to the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity _gFGridFormatLayoutStorage)
        {
            // Writes the entity's changes through the shared instance. The static wrapper adds no
            // checks of its own.
            Instance.update(_gFGridFormatLayoutStorage);
        }
       
        /// <summary>
        /// delete object from database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity _gFGridFormatLayoutStorage)
        {
            // Deletes through the shared instance. Like the other wrappers, it passes the entity
            // straight on.
            Instance.delete(_gFGridFormatLayoutStorage);
        }

        #endregion

        /// <summary>
        /// Static select entry point marked as the default Select method, so data-bound designers
        /// list it. It returns every row through the shared instance.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<GFGridFormatLayoutStorageEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
	} 
}
