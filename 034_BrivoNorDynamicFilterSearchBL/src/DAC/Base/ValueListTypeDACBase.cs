using System;
using System.Data;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Entities;

  namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
	/// <summary>
	/// Diese Klasse dient als Basisklasse für jedes DAC der Klasse ValueListType. 
	/// Das DAC implementiert die Factory-Methode createBOCObject() und bietet Wrapper
	/// für die CRUD-Methoden an
	/// </summary>
	public abstract class ValueListTypeDACBase : BusinessObjectDAC<ValueListTypeEntity>
	{
	#region Constructors
		public ValueListTypeDACBase(bool initializeLater) : base(initializeLater)
		{}
	#endregion

	#region Overridden abstract methods
		/// <summary>
		/// Abstrakte Methode zur Erzeugung von BOC-Objekten
		/// </summary>
		protected override ValueListTypeEntity createObject(IPReader ipr)
		{
			// Column names here must match the table columns; a rename in the table breaks every
			// load through this factory. The leading true marks the entity as loaded from the
			// database rather than new.
			return new ValueListTypeEntity(true, ipr.Database, ipr.GetGuid("ValueListTypeID"), ipr.GetString("Name"));
		}
	#endregion

  #region Finders

  /// <summary>
  /// Findet das Objekt anhand seines Primärschlüssels
  /// </summary>
  public virtual ValueListTypeEntity FindByValueListTypeID(Guid valueListTypeID)
	{
  	// Uses the default environment's database; use the overload taking a Database to read inside a
  	// transaction.
  	return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, valueListTypeID);
	}

	/// <summary>
	/// Findet das Objekt anhand seines Primärschlüssels
	/// </summary>
	public virtual ValueListTypeEntity FindByValueListTypeID(Database database, Guid valueListTypeID)
	{
		return FindBySinglePrimaryKey(database, valueListTypeID);
	}

	/// <summary>
	/// Findet das Objekt anhand seines Primärschlüssels
	/// </summary>
	public virtual ValueListTypeEntity FindByPrimaryKey(Database database, Guid valueListTypeID)
	{
		// Same lookup as FindByValueListTypeID under the generic name, so callers that only know
		// the primary key can use it.
		return FindBySinglePrimaryKey(database, valueListTypeID);
  }

	/// <summary>
	/// Findet das Objekt anhand seines Primärschlüssels
	/// </summary>
	public virtual ValueListTypeEntity FindByPrimaryKey(Guid valueListTypeID)
	{
		return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, valueListTypeID);
  }

	/// <summary>
	/// Findet eine Liste von Objekten über die Spalte Name
	/// </summary>
	public virtual List<ValueListTypeEntity> FindByName(string name)
	{
		return FindByName(DefaultDBEnvironment.Database, name);
	}

	/// <summary>
	/// Findet eine Liste von Objekten über ein Attribut mit dem Namen Name
	/// </summary>
	public virtual List<ValueListTypeEntity> FindByName(Database database, string name)
	{
		// Matches on the Name column, so the result is a list and may be empty or hold several
		// entries with the same name.
		return FindByField(database, "Name", name);
	}
	#endregion

	#region Overriden methods, that should be marked virtual
	#endregion
	}
}
