using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using BrivoNor;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC { 
	#region  BusinessObject DAC : CfgUserGroupDAC 

	/// <summary>
	/// Marked as a data object so designers list its static Insert, Update, Delete and
	/// FindAllStatic methods.
	/// </summary>
	[DataObject(true)]
	public class CfgUserGroupDAC: BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base.CfgUserGroupDACBase
	{ 

		/// <summary>
		/// One shared instance per process; creation is not locked, so first access from two
		/// threads at once can build two.
		/// </summary>
		private static  CfgUserGroupDAC _instance;


		private CfgUserGroupDAC(bool initializeLater):base(initializeLater)
		{
			// Every instance registers itself with the database manager, which is how GetDAC finds
			// it.
			BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgUserGroupEntity>(this);
		} 


		/// <summary>
		/// Builds the instance with deferred initialization; does nothing if an instance already
		/// exists.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
				_instance = new CfgUserGroupDAC(true);
		} 


		public static  CfgUserGroupDAC Instance
		{ 
			get
			{ 
				// The first access creates a fully initialized instance unless
				// CreateInstanceWithoutInitialization ran before.
				if (_instance == null)
					_instance = new CfgUserGroupDAC(false);
				return _instance;
			} 
		} 


		/// <summary>
		/// This method is used as connection via
		/// ObjectDataSource with parameter CfgUserGroup.
		/// </summary> 
		/// <param name="_cfgUserGroup"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgUserGroupEntity _cfgUserGroup)
		{
			Instance.insert(_cfgUserGroup);
		} 


		/// <summary>
		/// This method is used as connection via
		/// ObjectDataSource with parameter CfgUserGroup.
		/// </summary> 
		/// <param name="_cfgUserGroup"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
		public static void Update(CfgUserGroupEntity _cfgUserGroup)
		{
			Instance.update(_cfgUserGroup);
		} 


		/// <summary>
		/// This method is used as connection via
		/// ObjectDataSource with parameter CfgUserGroup.
		/// </summary> 
		/// <param name="_cfgUserGroup"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgUserGroupEntity _cfgUserGroup)
		{
			Instance.delete(_cfgUserGroup);
		} 


		/// <summary>
		/// This method is used as connection via ObjectDataSource to fill a GridView.
		/// </summary> 
		[DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
		public static List<CfgUserGroupEntity> FindAllStatic()
		{ 
		 // Returns every row through the shared instance, with no filtering.
		 return  Instance.FindAll();
		} 

	} 


	#endregion 

} 
