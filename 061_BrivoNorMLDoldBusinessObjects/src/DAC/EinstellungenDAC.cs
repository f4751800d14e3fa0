/*
 * Keeps one lazily created EinstellungenDAC, which registers itself with DatabaseManager when it
 * is constructed. Static insert, update, delete and select methods all route through that one
 * instance. The DataObject and DataObjectMethod attributes from System.ComponentModel expose the
 * class and these methods to designer data binding such as ObjectDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for EinstellungenEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class EinstellungenDAC : Base.EinstellungenDACBase
	{
		/// <summary>
		/// Stays null until CreateInstanceWithoutInitialization or Instance first runs, and is
		/// never reset after that.
		/// </summary>
		private static EinstellungenDAC _instance = null;

		private EinstellungenDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Builds the instance with initializeLater true only if none exists yet. If Instance was
		/// read first, the instance already exists with false and this call does nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new EinstellungenDAC(true);
			}
		}

		public static EinstellungenDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new EinstellungenDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(EinstellungenEntity _einstellungen)
		{
			// Reading Instance here creates the DAC with initializeLater false if no instance
			// exists yet.
			Instance.insert(_einstellungen);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(EinstellungenEntity _einstellungen)
		{
			Instance.update(_einstellungen);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(EinstellungenEntity _einstellungen)
		{
			Instance.delete(_einstellungen);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<EinstellungenEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
