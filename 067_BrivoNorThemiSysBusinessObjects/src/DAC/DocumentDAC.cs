/*
 * Supplies one lazily created instance of the document data-access class. The static Insert,
 * Update, Delete and FindAllStatic methods route through Instance and carry DataObjectMethod
 * attributes, so design-time data-binding tools can find them. Whichever of Instance or
 * CreateInstanceWithoutInitialization runs first sets the initializeLater flag.
 */
#pragma warning disable 1591

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;

	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;
	using BrivoNor.Businessobjects;
	using BrivoNor.ThemiSys.BusinessObjects.Entities;
	using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;

	[DataObject(true)]
	public class DocumentDAC : DocumentDACBase 
	{
		
		/// <summary>
		/// Private, so instances come only from the two static entry points; each construction
		/// registers itself with DatabaseManager.
		/// </summary>
		private DocumentDAC(bool initializeLater) : base(initializeLater) 
		{
			 DatabaseManager.Instance.RegisterBusinessObjectDAC<DocumentEntity>(this);
		}

		private static DocumentDAC _instance;
		
		/// <summary>
		/// Creates the instance with initializeLater true; it does nothing if Instance or an
		/// earlier call already created it.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if(_instance == null)
			{
				_instance = new DocumentDAC(true);
			}
		}
		
		public static DocumentDAC Instance
		{
			get
			{
				// Creates the instance on first access with initializeLater false, and the same
				// object is returned after that.
				if(_instance == null)
				{
					_instance = new DocumentDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(DocumentEntity _document)
		{
			Instance.insert(_document);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(DocumentEntity _document)
		{
			Instance.update(_document);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(DocumentEntity _document)
		{
			Instance.delete(_document);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<DocumentEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
		
	}
}
