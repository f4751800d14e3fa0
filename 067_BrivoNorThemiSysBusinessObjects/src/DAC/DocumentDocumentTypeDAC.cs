namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;

	using BrivoNor.Datenbank;
	using BrivoNor.Businessobjects;
	using DAC.Base;
	using Entities;
	
	/// <summary>
	/// The DAC Class for the business object 'DocumentDocumentType'.
	/// DAC = Data Access Component
	/// 
	/// You can perform all database transactions via this class.
	/// 
	/// Changes in this class will not be aborted by regenerating via Genom.
	/// </summary>
	[System.ComponentModel.DataObject]
	public class DocumentDocumentTypeDAC : DocumentDocumentTypeDACBase
	{
		#region Contructors
		/// <summary>
		/// Private so that instances only come from Instance or
		/// CreateInstanceWithoutInitialization, keeping one registered DAC per entity type.
		/// </summary>
		private DocumentDocumentTypeDAC(bool initializeLater) : base(initializeLater)
		{
			// Registration puts this instance where DatabaseManager.GetDAC finds it;
			// DocumentDocumentTypeEntityInfo.CLASSNAME reads table metadata through that lookup.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<DocumentDocumentTypeEntity>(this);
		}
		#endregion
		/// <summary>
		/// Helper method for object data source.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// The check and the assignment are not locked, so two threads arriving at the same
			// time can each build an instance and each register it.
			if (_instance == null)
			{
				// Passing true defers the base class initialization, which lets the object data
				// source designer create the DAC without a working database.
				_instance = new DocumentDocumentTypeDAC(true);
			}
		}
		#region properties
		private static DocumentDocumentTypeDAC _instance;
		/// <summary>
		/// Gets you the DocumentDocumentTypeDAC object.
		/// </summary>
		public static DocumentDocumentTypeDAC Instance
		{
			get
			{
				// If CreateInstanceWithoutInitialization ran first, this returns that deferred
				// instance instead of making a fully initialized one.
				if(_instance==null)
				{
					_instance = new DocumentDocumentTypeDAC(false);
				}
				return _instance;
			}
		}
		#endregion
		#region static methods for accessing the data access methods of the singleton instance
		/// <summary>
		/// Helper method
		/// </summary>
		/// <param name="_documentDocumentType">s. BrivoNor.ThemiSys.BusinessObjects.DocumentDocumentTypeEntity</param>       
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
		public static void Insert(DocumentDocumentTypeEntity _documentDocumentType)
		{
			// The static wrappers exist because the DataObjectMethod attributes let an object data
			// source bind to static methods; each forwards to the singleton.
			Instance.insert(_documentDocumentType);
		}
		
		/// <summary>
		/// Helper method
		/// </summary>
		/// <param name="_documentDocumentType">s. BrivoNor.ThemiSys.BusinessObjects.DocumentDocumentTypeEntity</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
		public static void Update(DocumentDocumentTypeEntity _documentDocumentType)
		{
			Instance.update(_documentDocumentType);
		}
		
		/// <summary>
		/// Helper method
		/// </summary>
		/// <param name="_documentDocumentType">s. BrivoNor.ThemiSys.BusinessObjects.DocumentDocumentTypeEntity</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
		public static void Delete(DocumentDocumentTypeEntity _documentDocumentType)
		{
			Instance.delete(_documentDocumentType);
		}
		
		/// <summary>
		/// Helper method
		/// </summary>
		/// <returns>s. System.Collections.Generic.List%lt;BrivoNor.ThemiSys.BusinessObjects.DocumentDocumentTypeEntity&gt;</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
		public static List<DocumentDocumentTypeEntity> FindAllStatic()
		{
			// Returns every row, with no limit, unlike the FindAll(1000) call in the tests.
			return Instance.FindAll();
		}
		#endregion
	}
}
