/*
 * Wraps LogExceptionDACBase as a lazily created single instance that registers itself with
 * DatabaseManager when constructed. Static Insert, Update, Delete and FindAllStatic route through
 * Instance, and the DataObject attributes expose them to data-binding designers.
 */
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	[DataObject(true)]
	public class LogExceptionDAC : LogExceptionDACBase
	{	

		/// <summary>
		/// Holds the one instance. Whichever runs first, CreateInstanceWithoutInitialization (true)
		/// or Instance (false), fixes the initializeLater flag, and later calls reuse that object.
		/// </summary>
		private static LogExceptionDAC _instance = null;

		private LogExceptionDAC(bool initializeLater) : base (initializeLater)
		{
			// Registration happens in the constructor. Because both creation paths check for null
			// first, registration runs only when a new instance is actually built.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<LogExceptionEntity>(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null) {
				_instance = new LogExceptionDAC(true);
			}
		}
	
		public static LogExceptionDAC Instance 
		{ 
			get{ 	
					if (_instance == null) {
						_instance = new LogExceptionDAC(false);
					}
					return _instance; 
				} 
		}



		#region static methods
		/// <summary>
		/// The static wrappers go through Instance. If nothing has been created yet, the first call
		/// builds the DAC with initializeLater set to false.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(LogExceptionEntity _logException)
		{
			Instance.insert(_logException);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(LogExceptionEntity _logException)
		{
			Instance.update(_logException);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(LogExceptionEntity _logException)
		{
			Instance.delete(_logException);
		}
		
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<LogExceptionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion
	}
}
