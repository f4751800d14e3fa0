/*
 * Keeps one ReportDAC and exposes it through static methods. The instance is created on first use
 * and registers itself with DatabaseManager while it is being built. The static insert, update,
 * delete and find calls all run through that instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC
{
	/// <summary>
	/// Business object DAC class 'Report'.
	/// </summary>
    [DataObject(true)]
	public class ReportDAC : ReportDACBase
	{	
		#region Constructors & instance
		/// <summary>
		/// Set by whichever of CreateInstanceWithoutInitialization or Instance runs first; once it
		/// is set, neither of them replaces it.
		/// </summary>
		private static ReportDAC _instance;
		/// <summary>
		/// Constructor for specifying if initializing is done now or later
		/// </summary>
		private ReportDAC(bool initializeLater)
			: base(initializeLater)
		{
			// Registration happens inside the constructor, so any path that creates the instance
			// also registers it with the manager.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<ReportEntity>(this);
		}

		/// <summary>
		/// Calling this before Instance creates the singleton with initializeLater set to true.
		/// Instance then returns that object instead of building one with false.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ReportDAC(true);
			}
		}

		public static ReportDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ReportDAC(false);
				}
				return _instance;
			}
		}
		#endregion

		#region Insert/Update/Delete
		/// <summary>
		/// The DataObjectMethod attributes mark these static methods for designer data-source
		/// tools. The lowercase instance methods they call come from the base class.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ReportEntity _report)
		{
			Instance.insert(_report);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ReportEntity _report)
		{
			Instance.update(_report);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ReportEntity _report)
		{
			Instance.delete(_report);
		}
		#endregion

		#region Find methods
		/// <summary>
		/// Static wrapper so data-source tools can call FindAll without holding an instance.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ReportEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion	
	}
}
