namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
    using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
	using BrivoNor.Businessobjects;	
	using BrivoNor.Businessobjects.Finder;
    using BrivoNor.Datenbank;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using BrivoNor.Trainingstimer.BusinessObjects.Info;
	
	/// <summary>
    /// <para><b>Class Description</b></para><br/>
    /// This Class defines the CountryDAC, which handles all DB communication for the object CountryEntity.
    /// Therefore it provides Instance for SingletonPattern and static Methods for DataBinding.
	/// </summary>
	[DataObject(true)]
	public class CountryDAC : CountryDACBase
	{
		/// <summary>
		/// Holds the one shared CountryDAC; the static wrappers and Instance all go through it. The
		/// null check and assignment are not locked, so two threads that first reach it at the same
		/// moment can each build an instance.
		/// </summary>
		private static CountryDAC _instance = null;

		/// <summary>
		/// Constructor of CountryDAC
		/// </summary>
		/// <param name="initializeLater"></param>
		private CountryDAC(bool initializeLater) :base(initializeLater){DatabaseManager.Instance.RegisterBusinessObjectDAC<CountryEntity>(this); }
		
		/// <summary>
		/// Creates Instance without Initialization, 
		/// Attention: You have to initialize the SQL Statement or the Stored Procedure
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Does nothing if an instance already exists, so it only takes effect when called
			// before anything touches Instance. The caller then has to initialize the SQL
			// statement or stored procedure.
			if (_instance == null) _instance = new CountryDAC(true);
		}

		/// <summary>
		/// CountryDAC has the SingletonPattern 
		/// Instance return always a Instance of the class CountryDAC. 
		/// If no Instance existed, a new Instance was created. 
		/// If there exist an Instance, Instance returns the existing Instance.
		/// </summary>
		public static CountryDAC Instance
		{
			get 
			{
				// The first access creates the instance with full initialization. Building it also
				// registers it with DatabaseManager, so this happens at most once while _instance
				// stays set.
				if (_instance == null) _instance = new CountryDAC(false);
				return _instance;
			}
		}

		/// <summary>
		/// Insert new BusinessObject of type CountryEntity in the database.
		/// This StaticWrapper-Method is necessary for datenbinding, because you can not use non-static Methods for Binding    
		/// </summary>
		/// <param name="_country">BusinessObject whose data should be insert in the database</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
		public static void Insert(CountryEntity _country)
		{
			// Every static wrapper delegates to Instance, so calling one of them creates the
			// singleton if it does not exist yet.
			Instance.insert(_country);
		}

		/// <summary>
		/// Update the BusinessObject of typ CountryEntity in database.   
		/// This StaticWrapper-Method is necessary for datenbinding, because you can not use non-static Methods for Binding    
		/// </summary>
		/// <param name="_country">BusinessObject whose data should be updated</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
		public static void Update(CountryEntity _country)
		{
			Instance.update(_country);
		}

		/// <summary>
		/// Delete the BusinessObject from database.  
		/// This StaticWrapper-Method is necessary for datenbinding, because you can not use non-static Methods for Binding  
		/// </summary>
		/// <param name="_country">BusinessObject whose data should be deleted</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
		public static void Delete(CountryEntity _country)
		{
			Instance.delete(_country);
		}
		
		/// <summary>
		/// Fetch the records in the database in a object dependent List and return them.
		/// This StaticWrapper-Method is necessary for datenbinding, because you can not use non-static Methods for Binding    
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
		public static List<CountryEntity> FindAllStatic()
		{
			// Returns whatever FindAll on the shared instance returns, so the data-binding select
			// sees the same rows as direct callers.
			return Instance.FindAll();
		}


        /// <summary>
        /// Check whether the country is in DB.
        /// </summary>
        /// <param name="countryID">Is the country-id</param>
        /// <returns>Is the country in the db?</returns>
        public bool CountryIsInDB(Guid countryID)
        {
            // Looks the country up by an equality match on its full id column. No row and a null
            // result both count as "not in DB".
            ComplexFinder finder = new ComplexFinder();
            finder.AddSingleField(ELogicType.And, CountryEntityInfo.COUNTRYIDFULL, ECompareType.Equals, countryID);
            List<CountryEntity> lce = Find(finder);
            // A null list and an empty list are treated the same way. Any match at all, even a
            // duplicate, gives true.
            if (lce != null && lce.Count > 0)
                return true;
            return false;
        }
	}
}
