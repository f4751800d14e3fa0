/*
 * Provides the single shared DocumentMetaDataValue data access object, plus static insert, update,
 * delete and select entry points that forward to it. The instance is created lazily on the first
 * call to Instance or CreateInstanceWithoutInitialization. Its constructor registers it with
 * DatabaseManager, which is where DocumentMetaDataValueEntityInfo later asks for this entity's
 * DAC.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	/// <summary>
	/// DataAccessClass for DocumentMetaDataValue
	/// </summary>
	[DataObject(true)]
	public class DocumentMetaDataValueDAC : DocumentMetaDataValueDACBase
	{	
		/// <summary>
		/// Holds the one instance. Whichever of Instance or CreateInstanceWithoutInitialization
		/// runs first decides whether it is built with initializeLater true or false, and every
		/// later call reuses that object.
		/// </summary>
		private static DocumentMetaDataValueDAC _instance;

		private DocumentMetaDataValueDAC(bool initializeLater)
			: base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC<DocumentMetaDataValueEntity>(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (System.Object.ReferenceEquals(_instance, null))
			{
				_instance = new DocumentMetaDataValueDAC(true);
			}
		}
		
		public static DocumentMetaDataValueDAC Instance
		{
			get
			{
				if (System.Object.ReferenceEquals(_instance, null))
				{
					_instance = new DocumentMetaDataValueDAC(false);
				}
				return _instance;
			}
		}

		#region static-insert/update/delete-Operations

		/// <summary>
		/// The DataObjectMethod attributes from System.ComponentModel mark these static methods as
		/// the default insert, update, delete and select operations for data source components that
		/// read that metadata.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(DocumentMetaDataValueEntity _documentMetaDataValue)
		{
			DocumentMetaDataValueDAC.Instance.insert(_documentMetaDataValue);
		}


		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(DocumentMetaDataValueEntity _documentMetaDataValue)
		{
			DocumentMetaDataValueDAC.Instance.update(_documentMetaDataValue);
		}


		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(DocumentMetaDataValueEntity _documentMetaDataValue)
		{
			DocumentMetaDataValueDAC.Instance.delete(_documentMetaDataValue);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<DocumentMetaDataValueEntity> FindAllStatic()
		{
			return DocumentMetaDataValueDAC.Instance.FindAll();
		}
	#endregion
	}
}
