using System;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Collections.Generic;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// BusinessObjectDAC for BusinessObject CfgUser .
	/// 
	/// DataObject attribute is obligatory to get ObjectDataSource working.
	/// </summary>
	[DataObject]
	public class CfgUserDAC : BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base.CfgUserDACBase
	{
		/// <summary>
		/// holds the instance of the BO DAC
		/// </summary>
		private static CfgUserDAC _instance ;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CfgUserDAC"/> class.
		/// </summary>
		/// <param name="initializeLater">if set to <c>true</c> [initialize later].</param>
		private CfgUserDAC(Boolean initializeLater)
			: base(initializeLater)
		{
			// Every instance registers itself with the DatabaseManager as the data access for
			// CfgUserEntity, so a second instance would register again.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgUserEntity>(this);
		}
		
		/// <summary>
		/// Creates the instance without initialization.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Creates the instance with initialization left for later; if the instance already
			// exists, nothing happens.
			if (_instance == null)
			{
				_instance = new CfgUserDAC(true);
			}
		}
		
		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static CfgUserDAC Instance
		{
			get
			{
				// Lazy creation with no lock, so two threads reaching this at once could each
				// build and register an instance.
				if (_instance == null)
				{
					_instance = new CfgUserDAC(false);
				}
				return _instance;
			}
		}
		
		/// <summary>
		/// Inserts the specified _cfg user.
		/// 
		/// DataObjectMethod attribute is obligatory to get ObjectDataSource working.
		/// </summary>
		/// <param name="_cfgUser">The _cfg user.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgUserEntity _cfgUser)
		{
			// The static methods exist so ObjectDataSource can bind to them; each one goes through
			// Instance and so creates the DAC on first use.
			Instance.insert(_cfgUser);
		}
		/// <summary>
		/// Updates the specified _cfg user.
		/// 
		/// DataObjectMethod attribute is obligatory to get ObjectDataSource working.
		/// </summary>
		/// <param name="_cfgUser">The _cfg user.</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CfgUserEntity _cfgUser)
		{
			Instance.update(_cfgUser);
		}
		/// <summary>
		/// Deletes the specified _cfg user.
		/// 
		/// DataObjectMethod attribute is obligatory to get ObjectDataSource working.
		/// </summary>
		/// <param name="_cfgUser">The _cfg user.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgUserEntity _cfgUser)
		{
			Instance.delete(_cfgUser);
		}
		
		/// <summary>
		/// Delivers all persist data objects of type CfgUser
		/// 
		/// DataObjectMethod attribute is obligatory to get ObjectDataSource working.
		/// </summary>
		/// <returns>List of CfgUserEntity with all Entities in DB. Can be an empty list if nothing is in DB.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CfgUserEntity> FindAllStatic()
		{
			// Returns an empty list, not null, when the table holds no rows.
			return Instance.FindAll();
		}

	} // CfgUserDAC
} // namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
