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
	/// Diese Klasse dient als Basisklasse für jedes DAC der Klasse ValueList. 
	/// Das DAC implementiert die Factory-Methode createBOCObject() und bietet Wrapper
	/// für die CRUD-Methoden an
	/// </summary>
	public abstract class ValueListDACBase : BusinessObjectDAC<ValueListEntity>
	{
	#region Constructors
		public ValueListDACBase(bool initializeLater) : base(initializeLater)
		{}
	#endregion

	#region Overridden abstract methods
		/// <summary>
		/// Abstrakte Methode zur Erzeugung von BOC-Objekten
		/// </summary>
		protected override ValueListEntity createObject(IPReader ipr)
		{
      // GroupID and DatabaseID are read as nullable, so rows without these values load with null.
      return new ValueListEntity(true, ipr.Database, ipr.GetGuid("ValueListID"), ipr.GetGuid("ValueListTypeID"), ipr.GetString("Name"), ipr.GetString("Value"), ipr.GetNullableGuid("GroupID"), ipr.GetNullableGuid("DatabaseID"));
		}
	#endregion

  #region Finders

  /// <summary>
  /// Findet das Objekt anhand seines Primärschlüssels
  /// </summary>
  public virtual ValueListEntity FindByValueListID(Guid valueListID)
	{
  	return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, valueListID);
	}

	/// <summary>
	/// Findet das Objekt anhand seines Primärschlüssels
	/// </summary>
	public virtual ValueListEntity FindByValueListID(Database database, Guid valueListID)
	{
		return FindBySinglePrimaryKey(database, valueListID);
	}

	/// <summary>
	/// Findet das Objekt anhand seines Primärschlüssels
	/// </summary>
	public virtual ValueListEntity FindByPrimaryKey(Database database, Guid valueListID)
	{
		return FindBySinglePrimaryKey(database, valueListID);
  }

	/// <summary>
	/// Findet das Objekt anhand seines Primärschlüssels
	/// </summary>
	public virtual ValueListEntity FindByPrimaryKey(Guid valueListID)
	{
		return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, valueListID);
  }

	/// <summary>
	/// Findet eine Liste von Objekten über die Spalte ValueListTypeID
	/// </summary>
	public virtual List<ValueListEntity> FindByValueListTypeID(Guid valueListTypeID)
	{
		return FindByValueListTypeID(DefaultDBEnvironment.Database, valueListTypeID);
	}

	/// <summary>
	/// Findet eine Liste von Objekten über ein Attribut mit dem Namen ValueListTypeID
	/// </summary>
	public virtual List<ValueListEntity> FindByValueListTypeID(Database database, Guid valueListTypeID)
	{
		// Finds all value lists of one type; this is the query behind the type entity's
		// ValueListLstObj.
		return FindByField(database, "ValueListTypeID", valueListTypeID);
	}
	/// <summary>
	/// Findet eine Liste von Objekten über die Spalte Name
	/// </summary>
	public virtual List<ValueListEntity> FindByName(string name)
	{
		return FindByName(DefaultDBEnvironment.Database, name);
	}

	/// <summary>
	/// Findet eine Liste von Objekten über ein Attribut mit dem Namen Name
	/// </summary>
	public virtual List<ValueListEntity> FindByName(Database database, string name)
	{
		return FindByField(database, "Name", name);
	}
	/// <summary>
	/// Findet eine Liste von Objekten über die Spalte Value
	/// </summary>
	public virtual List<ValueListEntity> FindByValue(string value)
	{
		return FindByValue(DefaultDBEnvironment.Database, value);
	}

	/// <summary>
	/// Findet eine Liste von Objekten über ein Attribut mit dem Namen Value
	/// </summary>
	public virtual List<ValueListEntity> FindByValue(Database database, string value)
	{
		// Matches on the Value column, so several lists may share one value and the result may be
		// empty.
		return FindByField(database, "Value", value);
	}
	/// <summary>
	/// Findet eine Liste von Objekten über die Spalte GroupID
	/// </summary>
	public virtual List<ValueListEntity> FindByGroupID(Guid? groupID)
	{
		return FindByGroupID(DefaultDBEnvironment.Database, groupID);
	}

	/// <summary>
	/// Findet eine Liste von Objekten über ein Attribut mit dem Namen GroupID
	/// </summary>
	public virtual List<ValueListEntity> FindByGroupID(Database database, Guid? groupID)
	{
		// Takes a nullable Guid because the GroupID column allows null; how null is matched is
		// left to FindByField.
		return FindByField(database, "GroupID", groupID);
	}
	/// <summary>
	/// Findet eine Liste von Objekten über die Spalte DatabaseID
	/// </summary>
	public virtual List<ValueListEntity> FindByDatabaseID(Guid? databaseID)
	{
		return FindByDatabaseID(DefaultDBEnvironment.Database, databaseID);
	}

	/// <summary>
	/// Findet eine Liste von Objekten über ein Attribut mit dem Namen DatabaseID
	/// </summary>
	public virtual List<ValueListEntity> FindByDatabaseID(Database database, Guid? databaseID)
	{
		// Takes a nullable Guid like GroupID, since DatabaseID is also read as nullable.
		return FindByField(database, "DatabaseID", databaseID);
	}
	#endregion

	#region Overriden methods, that should be marked virtual
	#endregion
	}
}
