using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC 
{
	/// <summary>
	/// Data access class for SysMergeArticles. This class should be used to access
	/// the data of this table.
	/// </summary>
	[DataObject(true)]
	public class SysMergeArticlesDAC : SysMergeArticlesDACBase
	{
		#region singleton and static wrappers
		/// <summary>
		/// Lazy singleton without locking: two threads reading Instance at the same time may each
		/// construct one, and both register with the DatabaseManager.
		/// </summary>
		private static SysMergeArticlesDAC _instance = null;
		
		/// <summary>
		/// this constructor is defined private to prevent unchecked instanciation
		/// </summary>
		private SysMergeArticlesDAC(bool initializeLater) : base(initializeLater)
		{
			// register this instance at the DatabaseManager
			DatabaseManager.Instance.RegisterBusinessObjectDAC<SysMergeArticlesEntity>(this);
		}

		/// <summary>
		/// static method to initialize as late as possible
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Creates the instance with delayed initialization only when none exists; once
			// Instance has built it, this call does nothing.
			if (_instance == null)
			{
				_instance = new SysMergeArticlesDAC(true);
			}
		}

		/// <summary>
		/// Singleton implementation of this class
		/// </summary>
		public static SysMergeArticlesDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					// The constructor registers itself with the DatabaseManager, so each new
					// instance adds another registration.
					_instance = new SysMergeArticlesDAC(false);
				}
				return _instance;
			}
		}
		
		/// <summary>
		/// This wrapper for insert method is to support non-static insert call with ObjectDataSource
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(SysMergeArticlesEntity _sysMergeArticles)
		{
			// ObjectDataSource calls these static wrappers; they all go through the one shared
			// instance.
			Instance.insert(_sysMergeArticles);
		}

		/// <summary>
		/// This wrapper for update method is to support non-static update call with ObjectDataSource
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(SysMergeArticlesEntity _sysMergeArticles)
		{
			Instance.update(_sysMergeArticles);
		}
		
		/// <summary>
		/// This wrapper for delete method is to support non-static delete call with ObjectDataSource
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(SysMergeArticlesEntity _sysMergeArticles)
		{
			Instance.delete(_sysMergeArticles);
		}
		
		/// <summary>
		/// This wrapper for findAll method to support non-static call with ObjectDataSource
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<SysMergeArticlesEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
		
		#endregion
	}
}
