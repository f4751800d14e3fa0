/*
 * Provides one shared data-access object for GFBandLayoutStorageSortedColumnEntity, plus static
 * insert, update, delete and select entry points marked for design-time data binding. The private
 * constructor registers each new object with DatabaseManager. The instance is created on first
 * use: by CreateInstanceWithoutInitialization with deferred initialization, or by Instance with
 * immediate initialization. Whichever runs first decides the mode. The static methods go through
 * Instance and hand the work to the inherited lowercase methods.
 */
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// Method in this Class can call select (findby..) methods.
	/// You should place all methods that are only used in the business tier in this class.
	/// </summary>
	[DataObject(true)]
	public class GFBandLayoutStorageSortedColumnDAC : GFBandLayoutStorageSortedColumnDACBase
	{
		/// <summary>
		/// Shared instance, null until CreateInstanceWithoutInitialization or Instance first runs;
		/// later calls reuse it.
		/// </summary>
		private static GFBandLayoutStorageSortedColumnDAC _instance = null;

		private GFBandLayoutStorageSortedColumnDAC(bool initializeLater)
			: base(initializeLater)
		{
			// Registration happens once per constructed object, so the lazy checks below keep it
			// to a single registration.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}
		/// <summary>
		/// Creates the instance with initializeLater true, but only when none exists yet; otherwise
		/// it does nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new GFBandLayoutStorageSortedColumnDAC(true);
			}
		}
		public static GFBandLayoutStorageSortedColumnDAC Instance
		{
			get
			{
				// If CreateInstanceWithoutInitialization ran earlier, this returns that
				// deferred-initialization object instead of building a new one.
				if (_instance == null)
				{
					_instance = new GFBandLayoutStorageSortedColumnDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
		/// The DataObjectMethod attributes let designer data sources pick these static methods as
		/// default insert, update, delete and select operations.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GFBandLayoutStorageSortedColumnEntity _gFBandLayoutStorageSortedColumn)
		{
			Instance.insert(_gFBandLayoutStorageSortedColumn);
		}


		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GFBandLayoutStorageSortedColumnEntity _gFBandLayoutStorageSortedColumn)
		{
			Instance.update(_gFBandLayoutStorageSortedColumn);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GFBandLayoutStorageSortedColumnEntity _gFBandLayoutStorageSortedColumn)
		{
			Instance.delete(_gFBandLayoutStorageSortedColumn);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GFBandLayoutStorageSortedColumnEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
