#region Using Directives

using System;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using System.Xml.Serialization;

#endregion

// Zeilen-Code für Tabelle [LogDataField]

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	#region LogDataFieldEntity

	/// <summary>
	/// Datenklasse zur Tabelle <b>LogDataField</b>
	/// </summary>
	[System.SerializableAttribute()]
	public class LogDataFieldEntity : LogDataFieldEntityBase
	{
		#region public constructors

		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntity"/>.
		/// </summary>
		public LogDataFieldEntity() : base()
		{
			
		}
		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntity"/>.
		/// </summary>
		/// <param name="database">Die Datenbank, gegen die gearbeitet werden soll.</param>
		public LogDataFieldEntity(Database database) : base(database)
		{
			
		}
		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntity"/>.
		/// </summary>
		/// <param name="loadingFromDatabase">Gibt an, ob das Objekt aus der Datenbank geladen wird.</param>
		/// <param name="database">Die Datenbank, gegen die gearbeitet werden soll.</param>
		public LogDataFieldEntity(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
			
		}
		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntity"/>. Benutzen Sie hierzu diesen 
		/// Constructor wenn sie bereits in Ihrer Anwendung offene Datenbankverbindungen verwenden und eine 2. DB-Verbindung vermeiden wollen.
		/// </summary>
		/// <param name="database">Bereits offene Datenbankverbindung.</param>
		/// <param name="logDataFieldID">Der LogDataFieldID.</param>
		/// <param name="logDataRowID">Der LogDataRowID.</param>
		/// <param name="parentCoreLogDataFieldID">Der ParentCoreLogDataFieldID.</param>
		/// <param name="cfgFieldDefinitionID">Der CfgFieldDefinitionID.</param>
		/// <param name="oldValue">Der OldValue.</param>
		/// <param name="newValue">Der NewValue.</param>
		public LogDataFieldEntity(Database database, Guid logDataFieldID, Nullable<Guid> logDataRowID, Nullable<Guid> parentCoreLogDataFieldID, Guid cfgFieldDefinitionID, String oldValue, String newValue) : base(database, logDataFieldID, logDataRowID, parentCoreLogDataFieldID, cfgFieldDefinitionID, oldValue, newValue)
		{
		}
		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntity"/>. Benutzen Sie hierzu diesen 
		/// Constructor wenn sie bereits in Ihrer Anwendung offene Datenbankverbindungen verwenden und eine 2. DB-Verbindung vermeiden wollen.
		/// </summary>
		/// <param name="loadingFromDatabase">Gibt an, ob das Objekt aus der Datenbank geladen wird.</param>
		/// <param name="database">Bereits offene Datenbankverbindung.</param>
		/// <param name="logDataFieldID">Der LogDataFieldID.</param>
		/// <param name="logDataRowID">Der LogDataRowID.</param>
		/// <param name="parentCoreLogDataFieldID">Der ParentCoreLogDataFieldID.</param>
		/// <param name="cfgFieldDefinitionID">Der CfgFieldDefinitionID.</param>
		/// <param name="oldValue">Der OldValue.</param>
		/// <param name="newValue">Der NewValue.</param>
		public LogDataFieldEntity(Boolean loadingFromDatabase, Database database, Guid logDataFieldID, Nullable<Guid> logDataRowID, Nullable<Guid> parentCoreLogDataFieldID, Guid cfgFieldDefinitionID, String oldValue, String newValue) : base(loadingFromDatabase, database, logDataFieldID, logDataRowID, parentCoreLogDataFieldID, cfgFieldDefinitionID, oldValue, newValue)
		{
		}
		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntity"/>.
		/// </summary>
		/// <param name="_logDataField">Die <see cref="LogDataFieldEntity" />, die kopiert werden soll.</param>
		public LogDataFieldEntity(LogDataFieldEntityBase _logDataField) : base(_logDataField)
		{
		}

		#endregion

/// <summary>
/// Returns an empty string when no field definition is found. While the cache is empty, each access
/// can hit the database twice, once for the null check and once for Name.
/// </summary>
public string CpCfgFieldDefinitionName { get {
			if (this.CfgFieldDefinitionObj == null) { return ""; }
			return this.CfgFieldDefinitionObj.Name; } }

/// <summary>
/// Same pattern as CpCfgFieldDefinitionName, returning Title instead, with the same possible double
/// lookup.
/// </summary>
public string CpCfgFieldDefinitionTitle { get {
			if (this.CfgFieldDefinitionObj == null) { return ""; }
			return this.CfgFieldDefinitionObj.Title; } }
	}
	#endregion

}
