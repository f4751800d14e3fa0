using System.ComponentModel;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
	/// <summary>
	/// Use this class and the method "FindBySinglePrimaryKey" to load a GFDefaultLayoutStorage record.
	/// GFDefaultLayoutStorage is similar to this class 'GFDefaultLayoutStorageEntity' and is configured in the core.xml.
	/// </summary>
	[DataObject(true)]
	public class GFDefaultLayoutStorageDAC :  GFDefaultLayoutStorageDACBase {
		#region initialization and static properties
		private static GFDefaultLayoutStorageDAC _instance;

		private GFDefaultLayoutStorageEntity _default;

		/// <summary>
		/// Constructor to create an instance without initialization (faster startup of the program)
		/// only use this if you manage the initialzation in your program by calling
		/// registerBusinessObjektDAC to initialize the ObjectMapping like:
		/// GFDefaultLayoutStorageDAC.Instance.registerBusinessObjectDAC;
		/// </summary>
		/// <param name="initializeLater"></param>
		private GFDefaultLayoutStorageDAC(bool initializeLater) : base(initializeLater) {
			// Each instance registers itself with the DatabaseManager when it is constructed, so
			// there must be only one instance, created through Instance or
			// CreateInstanceWithoutInitialization.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<GFDefaultLayoutStorageEntity>(this);
		}

		public static void CreateInstanceWithoutInitialization() {
			if (_instance == null)
				_instance = new GFDefaultLayoutStorageDAC(true);
		}

		public static GFDefaultLayoutStorageDAC Instance {
			get {
				// The singleton is created lazily without any locking.
				if (_instance == null)
					_instance = new GFDefaultLayoutStorageDAC(false);
				return _instance;
			}
		}
		#endregion

		#region internal methods
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GFDefaultLayoutStorageEntity _gFDefaultLayoutStorage) {
			Instance.insert(_gFDefaultLayoutStorage);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GFDefaultLayoutStorageEntity _gFDefaultLayoutStorage) {
			Instance.update(_gFDefaultLayoutStorage);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GFDefaultLayoutStorageEntity _gFDefaultLayoutStorage) {
			Instance.delete(_gFDefaultLayoutStorage);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]		
		public static List<GFDefaultLayoutStorageEntity> FindAllStatic() {
			return Instance.FindAll();
		}

		#endregion

		/// <summary>
		/// The default is cached for the lifetime of the DAC. If no records exist, a record named
		/// DEFAULT is created and saved. Otherwise the first record returned by FindAll is used,
		/// whatever its name.
		/// </summary>
		public GFDefaultLayoutStorageEntity GetApplicationDefault() {
			if (_default == null) {
				if (FindAll().Count == 0) {
					_default = new GFDefaultLayoutStorageEntity();
					_default.Name = "DEFAULT";
					_default.Save();
				}
				else {
					_default = FindAll()[0];
				}
			}
			return _default;
		}
	}
}
