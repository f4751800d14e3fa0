/*
 * Gives the Gender data-access class one shared instance, created on first use and registered with
 * DatabaseManager by its constructor. Static Insert, Update, Delete and FindAllStatic wrappers
 * forward to that instance. The DataObject and DataObjectMethod attributes mark the class and
 * these wrappers for design-time data-binding tools.
 */
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Summary description for GenderDAC.
	/// </summary>
	[DataObject(true)]
	public class GenderDAC : Base.GenderDACBase
	{
		// after the constructor of the base class is called,
		// the following constructor gets control

		private GenderDAC(bool initializeLater) 
			: base(initializeLater)
		{
			// Both creation paths run this constructor, so the shared instance is registered when
			// it is created.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Whichever of this method or Instance runs first decides the initializeLater flag. Once
		/// an instance exists, neither creates another.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new GenderDAC(true);
			}
		}
		#region Static-accessor-methods

		private static GenderDAC _instance = null;

		public static GenderDAC Instance
		{
			get{
				if (_instance == null)
				{
					// Passes false as initializeLater, unlike CreateInstanceWithoutInitialization,
					// which passes true.
					_instance = new GenderDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GenderEntity _gender)
		{
			Instance.insert(_gender);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GenderEntity _gender)
		{
			Instance.update(_gender);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GenderEntity _gender)
		{
			Instance.delete(_gender);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GenderEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
		#endregion
	}
}
