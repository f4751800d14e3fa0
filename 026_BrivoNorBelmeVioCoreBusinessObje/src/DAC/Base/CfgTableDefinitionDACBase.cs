using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base {
	/// <summary>
	/// Dieser Code wurde mit dem BOCodeGenerator generiert. <br />
	/// Die generierte Klasse implementiert allgemeine Methoden für die Klasse <see cref="CfgTableDefinitionEntity"/>. <br />
	/// Um zusätzliche Funktionen hinzuzufügen, muss diese Klasse nicht verändert oder von ihr abgeleitet werden. <br />
	/// Bei Bedarf kann der BOCodeGenerator erneut verwendet werden, um diese Klasse neu zu generieren. <br />
	/// Alle Änderungen an dieser Klasse gehen dann verloren!
	/// </summary>
	public abstract class CfgTableDefinitionDACBase : BusinessObjectDAC<CfgTableDefinitionEntity> {

		/// <summary>
		/// When initializeLater is true, the base class is told to defer initialization instead of
		/// running it during construction.
		/// </summary>
		public CfgTableDefinitionDACBase(bool initializeLater) 
			: base(initializeLater) { }
		
		/// <summary>
		/// Builds one entity from the current reader row; the column names passed to the reader
		/// must match the table's columns exactly, or the row cannot be read.
		/// </summary>
		protected override CfgTableDefinitionEntity createObject(IPReader ipr) {
			// The leading true and the reader's database are passed ahead of the column values;
			// the column values must follow the constructor's parameter order, because types alone
			// do not tell same-typed columns apart.
			CfgTableDefinitionEntity cfgTableDefinitionEntity = new CfgTableDefinitionEntity(
				true, 
				ipr.Database, 
				ipr.GetGuid("CfgTableDefinitionID"), 
				ipr.GetString("Name"), 
				ipr.GetString("EntityName"), 
				ipr.GetString("EntityNamespace"), 
				ipr.GetString("Title"), 
				ipr.GetBool("IsLoggingEnabled"), 
				ipr.GetNullableDateTime("LastChangeDateTime"), 
				ipr.GetBool("IsVirtual"), 
				ipr.GetBool("IsSecurityCheckEnabled"), 
				ipr.GetBool("ObjectIsDeleted"), 
				ipr.GetDateTime("ObjectCreatedDateTime"), 
				ipr.GetGuid("ObjectCreatedUserID"), 
				ipr.GetDateTime("ObjectChangedDateTime"), 
				ipr.GetGuid("ObjectChangedUserID"));
			// Each call returns a new entity built from the row; the derived class adds to this
			// object after the base call.
			return cfgTableDefinitionEntity;
		}

		/// <summary>
		/// Sucht nach dem Objekt anhand des angegebenen Parameters. <br />
		/// Obwohl <see cref="CfgTableDefinitionEntity.CfgTableDefinitionID"/> als Primärschlüssel-Spalte gekennzeichnet ist, muss eine Abfrage vorgenommen werden, um die mögliche <see cref="CfgTableDefinitionEntity"/> zu finden. <br />
		/// Dies kann aufgrund eines nicht standardmäßigen Primärschlüssels auf Datenbankebene notwendig sein. <br />
		/// Gib den gefundenen <see cref="CfgTableDefinitionEntity"/> Eintrag zurück oder <see langword="null" /> wenn nichts gefunden wurde.
		/// </summary>
		/// <param name="cfgTableDefinitionID">Der zu suchende cfgTableDefinitionID-Wert</param>
		/// <returns>Gib den gefundenen <see cref="CfgTableDefinitionEntity"/> Eintrag zurück oder <see langword="null" /> wenn nichts gefunden wurde.</returns>
		public virtual CfgTableDefinitionEntity FindByCfgTableDefinitionID(Guid cfgTableDefinitionID) {
			// Uses the default database environment; the overload that takes a Database lets
			// callers target another connection or transaction.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}

		/// <summary>
		/// Sucht nach dem Objekt anhand des angegebenen Parameters. <br />
		/// Obwohl <see cref="CfgTableDefinitionEntity.CfgTableDefinitionID"/> als Primärschlüssel-Spalte gekennzeichnet ist, muss eine Abfrage vorgenommen werden, um die mögliche <see cref="CfgTableDefinitionEntity"/> zu finden. <br />
		/// Dies kann aufgrund eines nicht standardmäßigen Primärschlüssels auf Datenbankebene notwendig sein. <br />
		/// Gib den gefundenen <see cref="CfgTableDefinitionEntity"/> Eintrag zurück oder <see langword="null" /> wenn nichts gefunden wurde.
		/// </summary>
		/// <param name="cfgTableDefinitionID">Der zu suchende cfgTableDefinitionID-Wert</param>
		/// <returns>Gib den gefundenen <see cref="CfgTableDefinitionEntity"/> Eintrag zurück oder <see langword="null" /> wenn nichts gefunden wurde.</returns>
		public virtual CfgTableDefinitionEntity FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID) {
			// Looks up by the single key column; the result is the matching entity or null, never
			// a list.
			return FindBySinglePrimaryKey(database, cfgTableDefinitionID);
		}

		/// <summary>
		/// Sucht nach dem Objekt anhand der Schlüsselspalten. <br />
		/// Dies kann aufgrund eines nicht standardmäßigen Primärschlüssels auf Datenbankebene notwendig sein.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="cfgTableDefinitionID">Der zu suchende cfgTableDefinitionID-Wert</param>
		/// <returns>Gib den gefundenen <see cref="CfgTableDefinitionEntity"/> Eintrag zurück oder <see langword="null" /> wenn nichts gefunden wurde.</returns>
		public virtual CfgTableDefinitionEntity FindByPrimaryKey(Database database, Guid cfgTableDefinitionID) {
			// Shares its lookup with FindByCfgTableDefinitionID, so both names always give the
			// same result for the same key.
			return FindBySinglePrimaryKey(database, cfgTableDefinitionID);
		}

		/// <summary>
		/// Sucht nach dem Objekt anhand der Schlüsselspalten. <br />
		/// Dies kann aufgrund eines nicht standardmäßigen Primärschlüssels auf Datenbankebene notwendig sein.
		/// </summary>
		/// <param name="cfgTableDefinitionID">Der zu suchende cfgTableDefinitionID-Wert</param>
		/// <returns>Gib den gefundenen <see cref="CfgTableDefinitionEntity"/> Eintrag zurück oder <see langword="null" /> wenn nichts gefunden wurde.</returns>
		public virtual CfgTableDefinitionEntity FindByPrimaryKey(Guid cfgTableDefinitionID) {
			// Same lookup as the Database overload, bound to the default environment.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}

		
		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="name">Der zu suchende name-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByName(string name) {
			// Overloads without a Database delegate to the overload that takes one, so behaviour
			// changes only need to go there.
			return FindByName(DefaultDBEnvironment.Database, name);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="name">Der zu suchende name-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByName(Database database, string name) {
			// The string is the database column name; renaming the column in the table requires
			// changing this literal too.
			return FindByField(database, "Name", name);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="entityName">Der zu suchende entityName-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByEntityName(string entityName) {
			// Several records can share an entity name when their namespaces differ, so callers
			// get a list and must filter by namespace themselves.
			return FindByEntityName(DefaultDBEnvironment.Database, entityName);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="entityName">Der zu suchende entityName-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByEntityName(Database database, string entityName) {
			// Matches on EntityName only; the namespace is not part of this filter.
			return FindByField(database, "EntityName", entityName);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="entityNamespace">Der zu suchende entityNamespace-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByEntityNamespace(string entityNamespace) {
			// Delegates with the default database so both overloads query the same column.
			return FindByEntityNamespace(DefaultDBEnvironment.Database, entityNamespace);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="entityNamespace">Der zu suchende entityNamespace-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByEntityNamespace(Database database, string entityNamespace) {
			// Column literal must match the EntityNamespace column in the table.
			return FindByField(database, "EntityNamespace", entityNamespace);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="title">Der zu suchende title-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByTitle(string title) {
			// Delegates to the Database overload with the default environment.
			return FindByTitle(DefaultDBEnvironment.Database, title);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="title">Der zu suchende title-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByTitle(Database database, string title) {
			// Title is a free text column, so the list may hold any number of entries, including
			// none.
			return FindByField(database, "Title", title);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="isLoggingEnabled">Der zu suchende isLoggingEnabled-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByIsLoggingEnabled(bool isLoggingEnabled) {
			// Delegates to the Database overload with the default environment.
			return FindByIsLoggingEnabled(DefaultDBEnvironment.Database, isLoggingEnabled);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="isLoggingEnabled">Der zu suchende isLoggingEnabled-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByIsLoggingEnabled(Database database, bool isLoggingEnabled) {
			// The bool is passed to FindByField as the filter value for the IsLoggingEnabled
			// column.
			return FindByField(database, "IsLoggingEnabled", isLoggingEnabled);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="lastChangeDateTime">Der zu suchende lastChangeDateTime-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByLastChangeDateTime(DateTime? lastChangeDateTime) {
			// A null argument is passed through unchanged to the Database overload.
			return FindByLastChangeDateTime(DefaultDBEnvironment.Database, lastChangeDateTime);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="lastChangeDateTime">Der zu suchende lastChangeDateTime-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByLastChangeDateTime(Database database, DateTime? lastChangeDateTime) {
			// The value is nullable here because the column is read with GetNullableDateTime; a
			// null value is passed to FindByField as the filter.
			return FindByField(database, "LastChangeDateTime", lastChangeDateTime);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="isVirtual">Der zu suchende isVirtual-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByIsVirtual(bool isVirtual) {
			// Delegates to the Database overload with the default environment.
			return FindByIsVirtual(DefaultDBEnvironment.Database, isVirtual);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="isVirtual">Der zu suchende isVirtual-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByIsVirtual(Database database, bool isVirtual) {
			// Filters on the IsVirtual column by its bool value.
			return FindByField(database, "IsVirtual", isVirtual);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="isSecurityCheckEnabled">Der zu suchende isSecurityCheckEnabled-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByIsSecurityCheckEnabled(bool isSecurityCheckEnabled) {
			// Delegates to the Database overload with the default environment.
			return FindByIsSecurityCheckEnabled(DefaultDBEnvironment.Database, isSecurityCheckEnabled);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="isSecurityCheckEnabled">Der zu suchende isSecurityCheckEnabled-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByIsSecurityCheckEnabled(Database database, bool isSecurityCheckEnabled) {
			// Filters on the IsSecurityCheckEnabled column by its bool value.
			return FindByField(database, "IsSecurityCheckEnabled", isSecurityCheckEnabled);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="objectIsDeleted">Der zu suchende objectIsDeleted-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectIsDeleted(bool objectIsDeleted) {
			// Delegates to the Database overload with the default environment.
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="objectIsDeleted">Der zu suchende objectIsDeleted-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted) {
			// The deleted flag is an ordinary filter here; passing false or true selects either
			// set, nothing is excluded implicitly by this method.
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="objectCreatedDateTime">Der zu suchende objectCreatedDateTime-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime) {
			// Delegates to the Database overload with the default environment.
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="objectCreatedDateTime">Der zu suchende objectCreatedDateTime-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime) {
			// Matches the timestamp value passed in; no range is applied by this method.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="objectCreatedUserID">Der zu suchende objectCreatedUserID-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID) {
			// Delegates to the Database overload with the default environment.
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="objectCreatedUserID">Der zu suchende objectCreatedUserID-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID) {
			// Filters on the creating user's Guid.
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="objectChangedDateTime">Der zu suchende objectChangedDateTime-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime) {
			// Delegates to the Database overload with the default environment.
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="objectChangedDateTime">Der zu suchende objectChangedDateTime-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime) {
			// Matches the timestamp value passed in; no range is applied by this method.
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="objectChangedUserID">Der zu suchende objectChangedUserID-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectChangedUserID(Guid objectChangedUserID) {
			// Delegates to the Database overload with the default environment.
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary>
		/// Sucht nach allen <see cref="CfgTableDefinitionEntity"/> Einträgen, die den angegebenen Parameter haben.
		/// </summary>
		/// <param name="database">Ein <see cref="Database"/> Objekt, das die Datenbankverbindung darstellt</param>
		/// <param name="objectChangedUserID">Der zu suchende objectChangedUserID-Wert</param>
		/// <returns>Gib eine Liste mit den gefundenen <see cref="CfgTableDefinitionEntity"/> Einträgen zurück</returns>
		public virtual List<CfgTableDefinitionEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID) {
			// Filters on the last changing user's Guid.
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
		     
	}
}
