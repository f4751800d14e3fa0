/*
 * Holds one shared DiagnosticTypeDAC, created on first use and registered with DatabaseManager,
 * and exposes static Insert, Update, Delete and FindAllStatic wrappers. The DataObject attributes
 * let an ObjectDataSource bind to them. Calling CreateInstanceWithoutInitialization before
 * Instance creates the object with initializeLater set to true, and Instance then returns that
 * same object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// This is the DiagnosticTypeDAC class.
	/// </summary>
	[DataObject(true)]
	public class DiagnosticTypeDAC : DiagnosticTypeDACBase
	{
		#region singleton related methods and members
		
		private static DiagnosticTypeDAC _instance;

		/// <summary>
		/// The constructor is private so that only the singleton members create instances. Each one
		/// registers itself with DatabaseManager when it is constructed.
		/// </summary>
		private DiagnosticTypeDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}
	
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new DiagnosticTypeDAC(true);
			}
		}

		public static DiagnosticTypeDAC Instance 
		{ 
			get 
			{
				if (_instance == null)
				{
					// The first read of Instance, when nothing exists yet, creates the object with
					// initializeLater false.
					_instance = new DiagnosticTypeDAC(false);
				}
				return _instance;
			}
		}
		#endregion
		
		#region ObjectDataSource support methods
		/// <summary>
		/// Each static wrapper forwards to the shared instance, creating it first if needed.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(DiagnosticTypeEntity _diagnosticType)
		{
			Instance.insert(_diagnosticType);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(DiagnosticTypeEntity _diagnosticType)
		{
			Instance.update(_diagnosticType);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(DiagnosticTypeEntity _diagnosticType)
		{
			Instance.delete(_diagnosticType);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<DiagnosticTypeEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
		#endregion
	}
}
