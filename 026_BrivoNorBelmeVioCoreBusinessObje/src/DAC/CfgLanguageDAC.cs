using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using DatabaseExceptions = BrivoNor.Datenbank.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// Provides the business object DAC class for the database table 'CfgLanguage'.
	/// </summary>
	[DataObject(true)]
	public class CfgLanguageDAC : Base.CfgLanguageDACBase
	{
		/// <summary>
		/// There is one shared instance per process. Its creation is not locked, so calls from
		/// several threads during first access could each create an instance.
		/// </summary>
		private static CfgLanguageDAC _instance = null;

		/// <summary>
		/// Avoids the initialization of the singleton instance. This method should be used on application projects
		/// to manually choose the point of time when initialization should be performed. This is needed if custom
		/// database environment settings and calculators need to be applied in the main application before the first
		/// id calculation.
		/// </summary>
		/// <remarks>
		/// This special method is available in nearly all generated DAC classes.
		/// </remarks>
		public static void CreateInstanceWithoutInitialization()
		{
			// If Instance was already read, this does nothing, so it must be called before the
			// first use of Instance to defer initialization.
			if (_instance == null)
			{
				_instance = new CfgLanguageDAC(true);
			}
		}

		/// <summary>
		/// Provides the singleton instance of the DAC class for the database table 'CfgLanguage'. If the instance is not
		/// yet instantiated, the lazy initialization will happen here.
		/// </summary>
		public static CfgLanguageDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					// The first access through Instance initializes at once, with initializeLater
					// false.
					_instance = new CfgLanguageDAC(false);
				}
				return _instance;
			}
		}		
		
		private CfgLanguageDAC(bool initializeLater) : base(initializeLater)
		{
			// The constructor registers the instance with the DatabaseManager. The private
			// constructor ensures this only happens through the two creation paths above.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgLanguageEntity>(this);
		}		
		
		/// <summary>
		/// Inserts a new object record in the database and sets the property 'ObjectState' to 'Existent'.
		/// </summary>
		/// <param name="_cfgLanguage">The object which need to be inserted into the database.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgLanguageEntity _cfgLanguage)
		{
			Instance.insert(_cfgLanguage);
		}
		
		/// <summary>
		/// Updates an existing object in the database and sets the property 'ObjectState' to 'Existent'.
		/// </summary>
		/// <remarks>
		/// The primary key(s) of the method's object argument and its database equivalent may NEVER differ!
		/// Otherwise an UpdateException will be raised.
		/// </remarks>
		/// <param name="_cfgLanguage">The object which needs to be updated.</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CfgLanguageEntity _cfgLanguage)
		{
			// Per the remarks, the key of the argument must match the stored row, or the update
			// throws.
			Instance.update(_cfgLanguage);	
		}
		
		/// <summary>
		/// Deletes an object from the database and sets the property 'ObjectState' to 'Deleted'.
		/// </summary>
		/// <param name="_cfgLanguage">The object to be deleted.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgLanguageEntity _cfgLanguage)
		{
			Instance.delete(_cfgLanguage);
		}
		
		/// <summary>
		/// Searches in the database table 'CfgLanguage' with no criterion and
		/// returns a list of business objects.
		/// If no objects have been found the method returns an empty list.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CfgLanguageEntity> FindAllStatic()
		{
			// Returns every row, including those flagged ObjectIsDeleted. An empty table gives an
			// empty list.
			return Instance.FindAll();
		}

	}
}
