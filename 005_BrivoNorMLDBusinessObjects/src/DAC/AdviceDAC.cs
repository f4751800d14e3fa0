namespace BrivoNor.MLD.BusinessObjects.DAC
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Attributes;
	using BrivoNor.Businessobjects.Finder;
	using BrivoNor.Businessobjects.Sorter;
    using BrivoNor.MLD.BusinessObjects.Entities;
    using BrivoNor.MLD.BusinessObjects.Info;
    using System.ComponentModel;

	/// <summary>
	/// The AdviceDAC is a singleton that is responsible for communication between 
	/// a BusinessObject and the database. Use the singleton object to access or manipulate single objects and Lists of objects.
	/// </summary>
	[DataObject(true)]
	public class AdviceDAC : BrivoNor.MLD.BusinessObjects.DAC.Base.AdviceDACBase
	{
		#region singleton

		/// <summary>
		/// The singleton object that is used for all DataAccessControl for objects of type Advice.
		/// </summary>
		private static AdviceDAC _instance = null;

		private AdviceDAC(bool initializeLater)
			: base(initializeLater)
		{
			// Each new instance registers itself with the database manager when it is built.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<AdviceEntity>(this);
		}

		/// <summary>
		/// For internal use only. Creates the singleton with no call to the BusinessObjectStructure.CreateKeyValues Method.
		/// CreateKeyValues will be called on the first access
		/// </summary>
		static public void CreateInstanceWithoutInitialization()
		{
			// The instance is created with initialization deferred; if it already exists, nothing
			// changes.
			if (_instance == null)
			{
				_instance = new AdviceDAC(true);
			}
		}

		/// <summary>
		/// Gets the singleton instance of class AdviceDAC.
		/// </summary>
		static public AdviceDAC Instance
		{
			get
			{
				// Lazy creation is not locked, so two threads that reach it at the same time can
				// each build and register an instance.
				if (_instance == null)
				{
					_instance = new AdviceDAC(false);
				}
				return _instance;
			}
		}


		/// <summary>
		/// Inserts an existing Advice into the database.
		/// </summary>
		/// <param name="_advice">The Advice to insert.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		static public void Insert(AdviceEntity _advice)
		{
			Instance.insert(_advice);
		}

		/// <summary>
		/// Updates an existing Advice in the database.
		/// </summary>
		/// <param name="_advice">The Advice to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		static public void Update(AdviceEntity _advice)
		{
			Instance.update(_advice);
		}

		/// <summary>
		/// Deletes an existing Advice from the database.
		/// </summary>
		/// <param name="_advice">The Advice to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		static public void Delete(AdviceEntity _advice)
		{
			Instance.delete(_advice);
		}


		/// <summary>
		/// Gets a list of Advice objects for all instances in the database table.
		/// </summary>
		/// <returns>A list with all Advice objects in the database table.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		static public List<AdviceEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion singleton

		#region system table

		/// <summary>
		/// Gets the time of latest change in the database table.
		/// </summary>
		/// <returns>The latest time a change was made in this database table.</returns>
		internal DateTime? GetLastChangedDateTimeOfTable()
		{
			// All rows are loaded and sorted newest first by change time; only the first one is
			// used.
			List<AdviceEntity> listTemp = this.Find(new ComplexFinder(), new GenericSorter(AdviceEntityInfo.OBJECTCHANGEDDATETIMEFULL, EOrderDirection.Desc));
			// An empty table gives null instead of throwing.
			if (listTemp.Count > 0)
			{
				// Find works and is sorted...
				return listTemp[0].ObjectChangedDateTime;
			}

			// Time cannot be determined: The table is empty...
			return null;
		}

		#endregion
	}
}
