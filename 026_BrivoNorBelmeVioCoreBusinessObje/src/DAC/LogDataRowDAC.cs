/*
 * Provides a single, lazily created data access object for LogDataRow entities and static Insert,
 * Update, Delete and FindAllStatic wrappers that route through it. The DataObject and
 * DataObjectMethod attributes expose those wrappers to designer data-source binding. Creating the
 * instance registers it with DatabaseManager. CreateInstanceWithoutInitialization creates it with
 * initializeLater set to true, while the Instance getter creates it with false if it does not
 * already exist.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// Daten Access Objekt(DAC) (DBase: SQL2000)
	/// Handles access to the Datenbanktable LogDataRow. The class LogDataRowEntity contains the data.
	/// <para>Description:
	/// ---</para>
	/// </summary>	
	[DataObject(true)]
	public class LogDataRowDAC : LogDataRowDACBase
	{
		#region Constructors
		// ---------------------------------------------
		// Singleton Pattern
		// ---------------------------------------------
		private LogDataRowDAC(Boolean initializeLater) : base (initializeLater) 
		{
			// The constructor is private and is called only when _instance is null, so each
			// created instance registers itself with DatabaseManager exactly once.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<LogDataRowEntity>(this);
		}
		public static void CreateInstanceWithoutInitialization()
		{
			// If an instance already exists this does nothing. Otherwise the
			// deferred-initialization instance it creates is the one that Instance returns
			// afterwards.
			if (_instance == null)
			{
				_instance = new LogDataRowDAC(true);
			}
		}

		static LogDataRowDAC()
		{
		}

		public static LogDataRowDAC Instance 
		{ 
			get
			{
				if (_instance == null) 
				{
					// Reached only when CreateInstanceWithoutInitialization has not run first. The
					// instance is then built with initializeLater set to false.
					_instance = new LogDataRowDAC(false);
				}
			return _instance;
			}
		}

		private static LogDataRowDAC _instance;
		#endregion Constructors

		#region Methods
		// See BusinessObjectDAC class
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(LogDataRowEntity _logDataRow)
		{
			// Every static wrapper goes through Instance, so the first CRUD call creates the
			// singleton if neither entry point has created it yet.
			Instance.insert(_logDataRow);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(LogDataRowEntity _logDataRow)
		{
			Instance.update(_logDataRow);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(LogDataRowEntity _logDataRow)
		{
			Instance.delete(_logDataRow);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<LogDataRowEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion Methods
	}
}
