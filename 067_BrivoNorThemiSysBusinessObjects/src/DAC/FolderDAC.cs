/*
 * Exposes folder data access as one shared instance, which is registered with DatabaseManager when
 * built. It adds static insert, update, delete and select entry points, marked with
 * DataObjectMethod attributes for data-source binding.
 */
using System;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.Businessobjects;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using System.Collections.Generic;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	[DataObject(true)]
	public class FolderDAC : FolderDACBase
	{
		private static FolderDAC _instance;
		/// <summary>
		/// Each construction registers the new object with DatabaseManager. The private constructor
		/// and the _instance null checks keep this to one object.
		/// </summary>
		private FolderDAC(bool initializeLater) : base(initializeLater)
		{	
			DatabaseManager.Instance.RegisterBusinessObjectDAC<FolderEntity>(this);
		}
		/// <summary>
		/// Whichever runs first, this method or Instance, decides the initializeLater flag. After
		/// that, both keep and return the existing object unchanged.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if(_instance == null)
			{
				_instance = new FolderDAC(true);
			}
		}
		public static FolderDAC Instance
		{
			get
			{
				if(_instance == null)
				{
					_instance = new FolderDAC(false);
				}
				return _instance;
			}
		}
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(FolderEntity _folder)
		{
			Instance.insert(_folder);
		}
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(FolderEntity _folder)
		{
			Instance.update(_folder);
		}
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(FolderEntity _folder)
		{
			Instance.delete(_folder);
		}
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static System.Collections.Generic.List<FolderEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
		/// <summary>
		/// Only forwards to the base lookup, so behaviour is the same as FindBySinglePrimaryKey.
		/// </summary>
		public override FolderEntity FindByPrimaryKey(Database database, Guid folderID)
		{
			return base.FindByPrimaryKey (database, folderID);
		}
	}
}
