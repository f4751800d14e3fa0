#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

#endregion

// DAC für Tabelle [GlobalSetting]

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	#region GlobalSettingDAC

	/// <summary>
	/// Klasse für den Data-Access für Tabelle <see cref="GlobalSettingEntity" />
	/// </summary>
	[DataObject(true)]
	public class GlobalSettingDAC : GlobalSettingDACBase
	{
		#region public constructors

		/// <summary>
		/// Statische Klassenvariable, die auf eine Instanz von <see cref="GlobalSettingDAC"/> verweist.
		/// </summary>
		private static GlobalSettingDAC _instance;
		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="GlobalSettingDAC"/>.
		/// </summary>
		/// <param name="initializeLater">Gibt an, ob die Initialisierung später durchgeführt wird.</param>
		private GlobalSettingDAC(Boolean initializeLater) : base(initializeLater)
		{
			// Every construction registers this DAC with DatabaseManager. The singleton checks
			// below ensure this happens only once per _instance.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<GlobalSettingEntity>(this);
		}
/// <summary>
/// Erzeugt eine neue Instanz von <see cref="GlobalSettingDAC"/>, ohne dabei auf der Datenbank auszuführen.
/// </summary>
public static void CreateInstanceWithoutInitialization()
{
	// Creates the instance with deferred initialisation. If Instance was read first, the existing
	// instance is kept and this call does nothing.
	if(_instance == null)
	{
		_instance = new GlobalSettingDAC(true);
	}
}
		/// <summary>
		/// Verweist auf eine singleton Instanz.
		/// </summary>
		public static new GlobalSettingDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					// Creates the instance with full initialisation on first access. An instance
					// made earlier by CreateInstanceWithoutInitialization is returned unchanged.
					_instance = new GlobalSettingDAC(false);
				}
				return _instance;
			}
		}

		#endregion

		#region static Data-Access-Method for NEW

		/// <summary>
		/// Einfügen eines neuen Datensatzes des Objektes in der Datenbank.
		/// </summary>
		/// <param name="_globalSetting">Das einzufügende Objekt</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static new void Insert(GlobalSettingEntity _globalSetting)
		{
			// The static wrappers route to the singleton, creating it on first use.
			Instance.insert(_globalSetting);
		}

		#endregion

		#region static Data-Access-Method for SAVE

		/// <summary>
		/// Ändern des Datensatzes des Objektes in der Datenbank.
		/// </summary>
		/// <param name="_globalSetting">Das zu ändernde Objekt</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static new void Update(GlobalSettingEntity _globalSetting)
		{
			Instance.update(_globalSetting);
		}

		#endregion

		#region static Data-Access-Method for DELETE

		/// <summary>
		/// Löschen des Datensatzes des Objektes in der Datenbank.
		/// </summary>
		/// <param name="_globalSetting">Das zu löschende Objekt</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static new void Delete(GlobalSettingEntity _globalSetting)
		{
			Instance.delete(_globalSetting);
		}

		#endregion

		#region static Data-Access-Method for Find

		/// <summary>
		/// Gibt alle Objekte der Tabelle zurück.
		/// </summary>
		/// <returns>Die gefundenen Objekte</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static new List<GlobalSettingEntity> FindAllStatic()
		{
			// Returns every row through the singleton's FindAll.
			return Instance.FindAll();
		}

		#endregion

		#region static Find By-Methoden -> Return MulitpleObject

		#endregion
	}
	#endregion

}
