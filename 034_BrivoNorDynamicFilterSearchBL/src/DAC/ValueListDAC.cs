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
  /// Diese Klasse ist die eigentliche DAC-Klasse für die Entity-Klasse ValueList.
  /// Das DAC ist ein Singleton und kann über die Instance()-Property abgefragt werden.
  /// </summary>
  /// <remarks>
  /// Hier können Methoden oder auch Member-Variablen hinzugefügt werden.
  /// Jede Änderung dieser Datei überlebt das erneute Generieren.
  /// </remarks>
  [DataObject(true)]
  public class ValueListDAC : ValueListDACBase
	{
		#region Constructors & Singleton
  	private ValueListDAC(bool initializeLater) : base(initializeLater)
		{
      // Each construction registers with the DatabaseManager; the type entity reaches the child
      // lists through this singleton.
      DatabaseManager.Instance.RegisterBusinessObjectDAC<ValueListEntity>(this);
		}

    /// <summary>
    /// Muss für den Designer aufgerufen werden, falls die Designer-DLL geladen wird.
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      // Does nothing if an instance already exists, so this call only has an effect before the
      // first use of Instance.
      if (_instance == null)
        _instance = new ValueListDAC(true);
    }

    private static ValueListDAC _instance = null;

    /// <summary>
    /// Property, um das Singleton-Objekt der DAC-Klasse zu holen
    /// </summary>
    public static ValueListDAC Instance
    {
      get
      {
        // Lazy creation without locking; first access from several threads at once could create
        // more than one instance.
        if(_instance == null)
          _instance = new ValueListDAC(false);
        return _instance;
      }
    }
		#endregion
	
		#region Custom Methods
		#endregion

    #region CRUD-wrappers for ObjectDataSource

    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(ValueListEntity _valueList)
    {
      // Static ObjectDataSource wrapper that passes the call to the singleton's insert.
      Instance.insert(_valueList);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(ValueListEntity _valueList)
    {
      Instance.update(_valueList);
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(ValueListEntity _valueList)
    {
      Instance.delete(_valueList);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<ValueListEntity> FindAllStatic()
    {
      // Returns all value lists without a limit.
      return Instance.FindAll();
    }
    #endregion
	}
}
