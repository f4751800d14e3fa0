using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Entityorientierter Zugriff auf die Datenbanktabelle 'Mld.AdviceJumpConfigurationSettings'
	/// </summary>
	[DataObject(true)]
	public class AdviceJumpConfigurationSettingsDAC : AdviceJumpConfigurationSettingsDACBase
	{
		// Singleton
		private static AdviceJumpConfigurationSettingsDAC _instance = null;

		/// <summary>
		/// Private so that instances are made only through Instance or
		/// CreateInstanceWithoutInitialization; registering in the constructor means each instance
		/// is known to DatabaseManager as soon as it exists.
		/// </summary>
		private AdviceJumpConfigurationSettingsDAC(bool initializeLater) : base(initializeLater)
		{
			// Damit von diesem BusinessObjectDAC auch Referenzen vorhanden sind, muss er im DatabaseManager registriert werden
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Die Instanz fuer den BusinessObjectDAC-Singleton erzeugen, ohne ein automatisches Initialisieren der referenzierten Objekte auszufuehren.
		/// Ist die DAC-Instanz bereits vorhanden, hat dieser Aufruf keinen Effekt.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Singleton
			if (_instance == null)
			{
				// Passing true postpones initialising referenced objects; this only takes effect
				// if it runs before the first use of Instance.
				_instance = new AdviceJumpConfigurationSettingsDAC(true);
			}
		}

		/// <summary>
		/// Die Instanz des Singletons AdviceJumpConfigurationSettingsDAC
		/// </summary>
		public static AdviceJumpConfigurationSettingsDAC Instance
		{
			get
			{
				// Singleton
				if (_instance == null)
				{
					// The null check has no lock, so two threads that arrive first together could
					// each build and register an instance.
					_instance = new AdviceJumpConfigurationSettingsDAC(false);
				}
				return _instance;
			}
		}

#region insert method
		/// <summary>
		/// Entity in der Tabelle [Mld].[AdviceJumpConfigurationSettings] einfuegen.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
		public static void Insert(AdviceJumpConfigurationSettingsEntity _adviceJumpConfigurationSettings)
		{
			// The static wrappers let designer data sources bind through DataObjectMethodAttribute
			// without holding an instance.
			Instance.insert(_adviceJumpConfigurationSettings);
		}
#endregion

#region update method
		/// <summary>
		/// Entity in der Tabelle [Mld].[AdviceJumpConfigurationSettings] updaten.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
		public static void Update(AdviceJumpConfigurationSettingsEntity _adviceJumpConfigurationSettings)
		{
			Instance.update(_adviceJumpConfigurationSettings);
		}
#endregion

#region delete method
		/// <summary>
		/// Entity aus der Tabelle [Mld].[AdviceJumpConfigurationSettings] loeschen.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
		public static void Delete(AdviceJumpConfigurationSettingsEntity _adviceJumpConfigurationSettings)
		{
			Instance.delete(_adviceJumpConfigurationSettings);
		}
#endregion

#region type specific find methods
		/// <summary>
		/// Alle Entitys aus der Tabelle [Mld].[AdviceJumpConfigurationSettings] liefern.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
		public static List<AdviceJumpConfigurationSettingsEntity> FindAllStatic()
		{
			// Loads the whole table, which can be large.
			return Instance.FindAll();
		}
#endregion
	}
}
