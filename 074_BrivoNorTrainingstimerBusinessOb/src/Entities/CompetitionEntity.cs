using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities {
    /// <summary>
    /// Business-Object für den Datenbank-Object Trt.Competition<br/>
    /// 
    /// Objektinformation: <br/>
    /// Objektbeschreibung: Beschreibt einen Wettkampf<br/>
    /// Objekt ist serialisierbar <br/>
    /// Erstellung: Fr, 11.Jun 2010  20:05:26 <br/>
    /// </summary>
    [Serializable]
    public class CompetitionEntity : BrivoNor.Trainingstimer.BusinessObjects.Entities.Base.CompetitionEntityBase{

      #region Konstruktoren        

      /// <summary>
      /// Standard-Konstruktor 
      /// </summary>
      public CompetitionEntity() {
      }

      /// <summary>
      /// Konstruktor mit Angabe der DB-Umgebung
      /// </summary>
      public CompetitionEntity(Database database)
        : base(database) {
      }


      /// <summary>
      /// Konstruktor mit Angabe der DB-Umgebung und evtl. Übergabe von Daten aus der DB in das Objekt.
      /// </summary>
      public CompetitionEntity(System.Boolean loadingFromDatabase, Database database)
        : base(loadingFromDatabase, database) {
      }

      /// <summary>
      /// Konstruktor mit Übergabe aller Attribute in das Objekt
      /// </summary>
      public CompetitionEntity(
          Database _database,
        System.Guid _competitionID, 
        Nullable<System.Guid> _categoryID, 
        System.String _name, 
        System.String _title 
      )
        : base (
          _database,
          _competitionID, 
          _categoryID, 
          _name, 
          _title 
      ) {
      }

      /// <summary>
      /// Konstruktor mit Angabe der DB-Umgebung, evt. Daten laden <br/>
      /// und Übergabe aller Attribute in das Objekt
      /// </summary>
      public CompetitionEntity(
        System.Boolean loadingFromDatabase, 
        Database _database,
        System.Guid _competitionID, 
        Nullable<System.Guid> _categoryID, 
        System.String _name, 
        System.String _title 
      )
        : base (
          loadingFromDatabase,
          _database,
          _competitionID, 
          _categoryID, 
          _name, 
          _title 
      ) {
      }

      /// <summary>
      /// Konstruktor, Zuweisung einer bestehenden Instanz
      /// WICHTIG: Der DAC-Code verwendet diesen Constructor, um eine neue Instanz eines Objektes anzulegen!!!!
      /// Abgeleitet Klassen müssen hier auch eine etsprechende Konvertierung vornehmen
      /// </summary>
      public CompetitionEntity(BrivoNor.Trainingstimer.BusinessObjects.Entities.Base.CompetitionEntityBase _competition)
      : base (_competition) {      
      }

      #endregion    

    }
}
