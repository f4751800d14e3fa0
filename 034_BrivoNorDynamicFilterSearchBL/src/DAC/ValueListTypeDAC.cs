using System.Data;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
using BrivoNor.Businessobjects.Exceptions;
using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
  /// <summary>
  /// Diese Klasse ist die eigentliche DAC-Klasse für die Entity-Klasse ValueListType.
  /// Das DAC ist ein Singleton und kann über die Instance()-Property abgefragt werden.
  /// </summary>
  /// <remarks>
  /// Hier können Methoden oder auch Member-Variablen hinzugefügt werden.
  /// Jede Änderung dieser Datei überlebt das erneute Generieren.
  /// </remarks>
  [DataObject(true)]
  public class ValueListTypeDAC : ValueListTypeDACBase
	{
		#region Constructors & Singleton
  	private ValueListTypeDAC(bool initializeLater) : base(initializeLater)
		{
      // Every construction registers this DAC with the DatabaseManager, so creating more than one
      // instance would register it twice.
      DatabaseManager.Instance.RegisterBusinessObjectDAC<ValueListTypeEntity>(this);
		}

    /// <summary>
    /// Muss für den Designer aufgerufen werden, falls die Designer-DLL geladen wird.
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      // Leaves an existing instance alone, so calling this after Instance has been read has no
      // effect.
      if (_instance == null)
        _instance = new ValueListTypeDAC(true);
    }

    private static ValueListTypeDAC _instance = null;

    /// <summary>
    /// Property, um das Singleton-Objekt der DAC-Klasse zu holen
    /// </summary>
    public static ValueListTypeDAC Instance
    {
      get
      {
        // Lazy creation without locking: two threads reading Instance first at the same time could
        // each build and register an instance.
        if(_instance == null)
          _instance = new ValueListTypeDAC(false);
        return _instance;
      }
    }
		#endregion
	
		#region Custom Methods
		#endregion

    #region CRUD-wrappers for ObjectDataSource

    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(ValueListTypeEntity _valueListType)
    {
      // Static wrappers let an ObjectDataSource bind to the class without holding the singleton
      // itself.
      Instance.insert(_valueListType);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(ValueListTypeEntity _valueListType)
    {
      Instance.update(_valueListType);
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(ValueListTypeEntity _valueListType)
    {
      Instance.delete(_valueListType);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<ValueListTypeEntity> FindAllStatic()
    {
      // Returns all rows of the table with no limit.
      return Instance.FindAll();
    }
    #endregion
	}
}
