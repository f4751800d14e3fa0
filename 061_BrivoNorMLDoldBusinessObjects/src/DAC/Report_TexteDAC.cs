/*
 * Lazily created Report_TexteDAC singleton with static wrappers around its insert, update, delete
 * and FindAll, marked with DataObjectMethod so they are the defaults a designer offers. The first
 * of Instance and CreateInstanceWithoutInitialization to run decides the initializeLater value the
 * base receives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for Report_TexteEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class Report_TexteDAC : Base.Report_TexteDACBase
	{
		private static Report_TexteDAC _instance = null;

		/// <summary>
		/// Registration with DatabaseManager happens once per created instance, after the base
		/// constructor has run.
		/// </summary>
		private Report_TexteDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new Report_TexteDAC(true);
			}
		}

		public static Report_TexteDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new Report_TexteDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
		/// Forwards the entity unchanged to the instance insert of the base.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(Report_TexteEntity _report_Texte)
		{
			Instance.insert(_report_Texte);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(Report_TexteEntity _report_Texte)
		{
			Instance.update(_report_Texte);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(Report_TexteEntity _report_Texte)
		{
			Instance.delete(_report_Texte);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<Report_TexteEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
