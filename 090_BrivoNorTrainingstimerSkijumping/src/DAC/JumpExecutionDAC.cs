using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.Base;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC {
  /// <summary>
  /// Dieser Code kann beliebig abgeändert werden.
  /// </summary>
  [DataObject(true)]
  public class JumpExecutionDAC: JumpExecutionDACBase {
    private static JumpExecutionDAC _instance = null;

    #region constructors

    private JumpExecutionDAC(bool initializeLater)
      : base(initializeLater) {
      // Every construction registers the DAC with the database manager. The null checks below keep
      // that to once per process, but they are not thread-safe: concurrent first access can
      // construct and register twice.
      DatabaseManager.Instance.RegisterBusinessObjectDAC<JumpExecutionEntity>(this);
    }

    /// <summary>
    /// Creates the singleton with deferred initialization. It has no effect if Instance has already
    /// been read.
    /// </summary>
    public static void CreateInstanceWithoutInitialization() {
      if (_instance == null) {
        _instance = new JumpExecutionDAC(true);
      }
    }

    #endregion constructors

    #region public properties

    /// <summary>
    /// Gibt die einzige Instanz dieses Singleton zurück.
    /// </summary>
    public static JumpExecutionDAC Instance {
      get {
        if (_instance == null) {
          // The first access through Instance constructs the singleton with immediate
          // initialization.
          _instance = new JumpExecutionDAC(false);
        }
        return _instance;
      }
    }

    #endregion public properties

    #region CUD methods

    /// <summary>
    /// Ein neues JumpExecutionEntity einfügen.
    /// </summary>
    /// <param name="_jumpExecution">Einzufügendes Objekt.</param>
    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(JumpExecutionEntity _jumpExecution) {
      Instance.insert(_jumpExecution);
    }

    /// <summary>
    /// Ein bestehendes JumpExecutionEntity updaten.
    /// </summary>
    /// <param name="_jumpExecution">Zu updatendes Objekt.</param>
    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(JumpExecutionEntity _jumpExecution) {
      Instance.update(_jumpExecution);
    }

    /// <summary>
    /// Ein bestehendes JumpExecutionEntity löschen.
    /// </summary>
    /// <param name="_jumpExecution">Zu löschendes Objekt.</param>
    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(JumpExecutionEntity _jumpExecution) {
      Instance.delete(_jumpExecution);
    }

    #endregion CUD methods

    #region static find methods

    /// <summary>
    /// Sucht auf der JumpExecution-Tabelle und liefert eine Liste von JumpExecutionEntity-Objekten zurück.
    /// </summary>
    /// <returns>Liste von JumpExecutionEntity-Objekten, die den Suchkriterien entsprechen.</returns>
    [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
    public static List<JumpExecutionEntity> FindAllStatic() {
      return Instance.FindAll();
    }

    #endregion static find methods

  }

}
