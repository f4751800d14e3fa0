/*
 * Exposes MetaDataEntity persistence through one lazily created MetaDataDAC object and static
 * wrappers marked with DataObject attributes. Designer data sources such as ObjectDataSource can
 * therefore insert, update, delete and select without holding an instance. Every static method
 * goes through Instance, and each construction registers the new object with DatabaseManager.
 */
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	/// <summary>Summary description for MetaDataDAC.</summary>
	[DataObject(true)]
	public class MetaDataDAC : MetaDataDACBase
	{
		#region private members

		/// <summary>
		/// Shared singleton; once it is set, neither creation path replaces it.
		/// </summary>
		private static MetaDataDAC _instance;

		#endregion
		#region Constructors

		private MetaDataDAC(bool initializeLater)
			:
			base(initializeLater)
		{
			// Runs for whichever creation path builds the singleton, so registration happens
			// exactly once per stored instance.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<MetaDataEntity>(this);
		}
		#endregion
		#region Instance Handling

		public static void CreateInstanceWithoutInitialization()
		{
			// Only the first creation counts. Calling this before Instance is read leaves the
			// singleton built with initializeLater true, and Instance then returns that same
			// object.
			if (_instance == null) 
			{
				_instance = new MetaDataDAC(true);
			}
		}
		public static MetaDataDAC Instance
		{
			get
			{
				if (_instance == null) 
				{
					_instance = new MetaDataDAC(false);
				}
				return _instance;
			}
		}
		#endregion
		#region CRUD

		// CREATE
		// PRIM
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(MetaDataEntity _metaData)
		{
			// Delegates to the inherited instance method on the singleton, creating it first if
			// needed.
			Instance.insert(_metaData);
		}

		// UPDATE
		// PRIM
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(MetaDataEntity _metaData)
		{
			Instance.update(_metaData);
		}

		// DELETE
		// PRIM
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(MetaDataEntity _metaData)
		{
			Instance.delete(_metaData);
		}

		#endregion
		#region FindAll-Methods

		/// <summary>
		/// This overloading is used just for the ObjectDataSource, because the ObjectDataSource uses the method names to to recognize the crud methods
		/// </summary>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<MetaDataEntity> FindAllStatic()
		{
			// Returns whatever the inherited FindAll of the singleton returns.
			return Instance.FindAll();
		}

		#endregion
	}
}
