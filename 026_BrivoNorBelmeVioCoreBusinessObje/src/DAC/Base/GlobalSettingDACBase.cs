#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Attributes;

#endregion

// DAC für Tabelle [GlobalSetting]

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	#region GlobalSettingDACBase

	/// <summary>
	/// Abstrakte Klasse für den Data-Access für Tabelle <see cref="GlobalSettingEntity" />
	/// </summary>
	public abstract class GlobalSettingDACBase : BusinessObjectDAC<GlobalSettingEntity>
	{
		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="GlobalSettingDACBase"/>.
		/// </summary>
		/// <param name="initializeLater">Gibt an, ob die Initialisierung später durchgeführt wird.</param>
		public GlobalSettingDACBase(Boolean initializeLater) : base(initializeLater)
		{

		}

		/// <summary>
		/// Erzeugt aus einem IPReader-Objekt eine neue Instanz
		/// </summary>
		/// <param name="ipr">Der auszuwertende IPReader</param>
		/// <returns> das erzeugte Objekt</returns>
		protected override GlobalSettingEntity createObject(IPReader ipr)
		{
			// The column names must match the GlobalSetting table. The leading true marks the
			// entity as loaded from the database.
			GlobalSettingEntity _globalSetting = new GlobalSettingEntity(true, ipr.Database,
									ipr.GetString("Name"),
									ipr.GetString("SettingValue"),
									ipr.GetBool("ObjectIsDeleted"),
									ipr.GetDateTime("ObjectCreatedDateTime"),
									ipr.GetGuid("ObjectCreatedUserID"),
									ipr.GetDateTime("ObjectChangedDateTime"),
									ipr.GetGuid("ObjectChangedUserID"));
			return _globalSetting;
		}

		#region Find By-Methoden -> Return MulitpleObject

		#region Find By PK

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über den angegeben Primärschlüssel (bestehend aus: Name).
		/// </summary>
		/// <returns>Das gefundene Objekt</returns>
		public virtual GlobalSettingEntity FindByName(String name)
		{
			// Uses the database of the default environment. Name is the single primary key column.
			return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, name);
		}
		/// <summary>
		/// Führt einen Select auf der Datenbank aus über den angegeben Primärschlüssel (bestehend aus: Name).
		/// </summary>
		/// <param name="database">Die Datenbank auf die ausgeführt werden soll.</param>
		/// <returns>Das gefundene Objekt</returns>
		public virtual GlobalSettingEntity FindByName(Database database, String name)
		{
			// Identical to FindByPrimaryKey with a database; both go through
			// FindBySinglePrimaryKey.
			return base.FindBySinglePrimaryKey(database, name);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über den angegeben Primärschlüssel (bestehend aus: Name).
		/// </summary>
		/// <returns>Das gefundene Objekt</returns>
		public virtual GlobalSettingEntity FindByPrimaryKey(Database database, String name)
		{
			// Alias of FindByName(database, name), kept under the generic primary-key name.
			return base.FindBySinglePrimaryKey(database, name);
		}
		/// <summary>
		/// Führt einen Select auf der Datenbank aus über den angegeben Primärschlüssel (bestehend aus: Name).
		/// </summary>
		/// <returns>Das gefundene Objekt</returns>
		public virtual GlobalSettingEntity FindByPrimaryKey(String name)
		{
			// Alias of FindByName(name) using the default environment database.
			return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, name);
		}
		#endregion

		/// <summary>
		/// Führt einen Select auf der Datenbank über die Spalte SettingValue aus.
		/// </summary>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindBySettingValue(String settingValue)
		{
			// Delegates to the overload with the default environment database.
			return this.FindBySettingValue(base.DefaultDBEnvironment.Database, settingValue);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über die Spalte SettingValue.
		/// </summary>
		/// <param name="database">Die Datenbank auf die ausgeführt werden soll.</param>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindBySettingValue(Database database, String settingValue)
		{
			// Matches the SettingValue column by the value passed in, and can return several
			// settings.
			return base.FindByField(database, "SettingValue", settingValue);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank über die Spalte ObjectIsDeleted aus.
		/// </summary>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
		{
			return this.FindByObjectIsDeleted(base.DefaultDBEnvironment.Database, objectIsDeleted);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über die Spalte ObjectIsDeleted.
		/// </summary>
		/// <param name="database">Die Datenbank auf die ausgeführt werden soll.</param>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted)
		{
			// Filters on the deletion flag column, so passing false returns the rows not flagged
			// as deleted.
			return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}
		/// <summary>
		/// Führt einen Select auf der Datenbank über die Spalte ObjectCreatedDateTime aus.
		/// </summary>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return this.FindByObjectCreatedDateTime(base.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über die Spalte ObjectCreatedDateTime.
		/// </summary>
		/// <param name="database">Die Datenbank auf die ausgeführt werden soll.</param>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// Compares against the passed DateTime value.
			return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank über die Spalte ObjectCreatedUserID aus.
		/// </summary>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return this.FindByObjectCreatedUserID(base.DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über die Spalte ObjectCreatedUserID.
		/// </summary>
		/// <param name="database">Die Datenbank auf die ausgeführt werden soll.</param>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank über die Spalte ObjectChangedDateTime aus.
		/// </summary>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return this.FindByObjectChangedDateTime(base.DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über die Spalte ObjectChangedDateTime.
		/// </summary>
		/// <param name="database">Die Datenbank auf die ausgeführt werden soll.</param>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank über die Spalte ObjectChangedUserID aus.
		/// </summary>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return this.FindByObjectChangedUserID(base.DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary>
		/// Führt einen Select auf der Datenbank aus über die Spalte ObjectChangedUserID.
		/// </summary>
		/// <param name="database">Die Datenbank auf die ausgeführt werden soll.</param>
		/// <returns>Die gefundene Liste an Objekten</returns>
		public virtual List<GlobalSettingEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}

		#endregion
	}
	#endregion

}
