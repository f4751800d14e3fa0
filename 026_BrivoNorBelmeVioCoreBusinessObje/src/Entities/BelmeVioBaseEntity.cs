using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Security;
using System.Collections;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects.Helper;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
  #region Diony Base Entity Object

  /// <summary>
  /// </summary>
  [Serializable]
  public partial class BelmeVioBaseEntity : BelmeVioBaseEntityBase
  {
    #region Attributes

    [NonSerialized]
    private LogDataRowEntity tmpDataRowEntity;

    [NonSerialized]
    private IDictionary<string, LogDataContainer> _changedValues = new SynchronizedDictionary<string, LogDataContainer>();

    #endregion

    #region Constructor

    /// <summary>
    /// Creates a new Business Object 
    /// </summary>
    public BelmeVioBaseEntity()
      : base()
    {
    }

    /// <summary>
    /// Creates a new Business Object 
    /// </summary>
    /// <param name="database"> The database connection to be used </param>
    public BelmeVioBaseEntity(BrivoNor.Datenbank.Database database)
      : base(database)
    {
    }

    /// <summary>
    /// Creates a new Business Object 
    /// </summary>
    /// <param name="loadingFromDatabase"> True if any values is read from the database. This should be just set from the DBLoader!!! </param>
    /// <param name="database"> The database connection to be used </param>
    public BelmeVioBaseEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
      : base(loadingFromDatabase, database)
    {
    }

    /// <summary>
    /// Copy Constructor
    /// </summary>
    /// <param name="_belmeVioBase"></param>
    public BelmeVioBaseEntity(BelmeVioBaseEntityBase _belmeVioBase)
      : base(_belmeVioBase)
    {
    }
    #endregion

    #region Generated and validata Session

    #region LogDataSession

    /// <summary>
    /// Override this, if the Database for the CoreTables should be another database.
    /// (e.g. if in the entity is only a "Database" (base database) and "SchemaDatabase" (logging and so on...)
    /// </summary>
    /// <param name="dbSession"></param>
    /// <returns></returns>
    protected virtual Database getDatabaseForCoreTables(Database dbSession)
    {
      return dbSession;
    }

    #endregion

    #endregion

    #region OnAfterCopy
    /// <summary>
    /// Beim Copy einer Entität wird bei GUID PKs auch gleich eine neue Guid erzeugt, da der Copy
    /// sehr oft für das schnellere Anlegen von Einträgen, die die gleichen Eigenschaften haben sollen
    /// wie eine bereits vorhandene Entität, verwendet wird!
    /// </summary>
    protected override void OnAfterCopy()
    {
      base.OnAfterCopy();

      //If we have only one primary key and it is a Guid...

      if (DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.PrimaryKeys.Count == 1
        && DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(Guid))
      {
        PrimaryKey = Guid.NewGuid();
      }
    }
    #endregion

    #region ImplementedMethods from AbstractBusinessObject

    #region Do Not Edit
    /// <summary>
    /// This function is called from the BusinesObject constructor.
    /// You can override this function, but make sure that you call base.initialize() here
    /// </summary>
    protected override void initialize()
    {
      base.initialize();
      this.BeforePropertyChanged += new PropertyChangedEventHandler(BelmeVioBaseEntity_BeforePropertyChanged);
    }
    #endregion

    #region UseExtendedLogging

    /// <summary>
    /// Global Option, ob Extended Logging ausgeführt werden soll
    /// </summary>
    public static bool UseExtendedLogging
    {
      get { return BelmeVioCoreOptions.UseExtendedLogging; }
      set { BelmeVioCoreOptions.UseExtendedLogging = value; }
    }

    #region BelmeVioBaseEntity_BeforePropertyChanged

    private void BelmeVioBaseEntity_BeforePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (UseExtendedLogging && !_changedValues.ContainsKey(e.PropertyName))
      {
        PropertyMetaData pmd = DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.GetPropertyMetaData(e.PropertyName);

        LogDataContainer ldc = null;

        if (pmd != null)
        {
          object parent = null;

          if (pmd.IsForeignKey)
          {
            try
            {
              parent = this.GetPropertyValue(pmd.ForeignKeyObject);
            }
            catch { }

            if (_changedValues.ContainsKey(pmd.ForeignKeyObject))
            {
              ldc = _changedValues[pmd.ForeignKeyObject];
            }
            else
            {
              ldc = new LogDataContainer(pmd.ForeignKeyObject, parent);
            }

            if (!ldc.ChildProperties.ContainsKey(e.PropertyName))
            {
              ldc.SetChildProperty(e.PropertyName, this.GetPropertyValue(e.PropertyName));
            }
          }
          else
          {
            ldc = new LogDataContainer(e.PropertyName, this.GetPropertyValue(e.PropertyName));
          }

          _changedValues[ldc.PropertyName] = ldc;
        }
      }
    }
    #endregion

    #region Extended Logging
    /// <summary>
    /// Copy the internal changed values list from an existing abstract business object to this one
    /// </summary>
    /// <param name="abst">the object to take the changed values list from</param>
    public override void CopyChangedValuesListFrom(AbstractBusinessObject abst)
    {
      base.CopyChangedValuesListFrom(abst);
      BelmeVioBaseEntity belmeVioBase = abst as BelmeVioBaseEntity;
      foreach (KeyValuePair<string, LogDataContainer> kvp in belmeVioBase._changedValues)
      {
        _changedValues[kvp.Key] = kvp.Value;
      }
    }
    #endregion

    #endregion

    #endregion

    #region Overriden Save

    #region Save

    /// <summary>
    /// Saves the object.
    /// Will be called internally by the singleton if appropriate inside transaction
    /// </summary>
    public override void Save()
    {
      if (this._objectState != EObjectState.Saved)
      {
        BrivoNor.Datenbank.Database dbSession = this.Database.BeginTransaction();
        this.Database = dbSession;

        try
        {
        //Vor der Überprüfung der NULL-Werte herausfinden, ob das Objekt gelöscht werden soll
        EDeleteState deleteState = _deleteState;
        EObjectState objectState = _objectState;
        try
        {
          this.CheckConstraints();
        }
        catch (Exception ex)
        {
          try
          {
            this.ValidateObject();
          }
          catch (Exception ex2)
          {
            throw new IBOFException(this, ex.Message + ex2.Message, ex);
          }
          throw ex;
        }

        #region Security Check
        CfgTableDefinitionEntity effectiveTableDefinition = null;

        if (BelmeVioCoreOptions.UseSecurityCheck)
        {
          if (effectiveTableDefinition == null)
          {
            effectiveTableDefinition = CfgTableDefinitionDAC.Instance.GetTableDefinition(this.getDatabaseForCoreTables(dbSession), this.GetType());
          }

          if (effectiveTableDefinition.IsSecurityCheckEnabled)
          {
            var token = UserRightsManager.Instance.GetPermission(this);
            if (token != null)
            {
              if (this._objectState == EObjectState.Changed && (this._changedValues.Count > 0 || (!UseExtendedLogging && this._deleteState != EDeleteState.Deleted)) && !token.Save)
              {
                throw new SecurityException("Speichern nicht erlaubt!");
              }
              else if (this._objectState == EObjectState.New && !token.New)
              {
                throw new SecurityException("Neu nicht erlaubt!");
              }
              else if (this._objectState == EObjectState.Changed && this._deleteState == EDeleteState.Deleted && !token.Delete)
              {
                throw new SecurityException("Löschen nicht erlaubt");
              }
            }
          }
        }
        #endregion

        base.Save();


        #region Diony: Refresh der CfgTableDefinition with UpdateDate/UpdateUser
        if (!OnlyValidating && BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing)
        {
          if (effectiveTableDefinition == null)
          {
            effectiveTableDefinition = CfgTableDefinitionDAC.Instance.GetTableDefinition(this.getDatabaseForCoreTables(dbSession), this.GetType());
          }

          lock (effectiveTableDefinition)
          {
            effectiveTableDefinition.SetChanged(this.getDatabaseForCoreTables(dbSession));
          }
        }
        #endregion

        #region Doing the Logging if _useExtendedLogging is true

        if (UseExtendedLogging && !base.OnlyValidating)
        {
          if (effectiveTableDefinition == null)
          {
            effectiveTableDefinition = CfgTableDefinitionDAC.Instance.GetTableDefinition(this.getDatabaseForCoreTables(dbSession), this.GetType());
          }

          Guid cfgTableDefinitionId = effectiveTableDefinition.CfgTableDefinitionID;

          IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(this.GetType());

          if (effectiveTableDefinition.IsLoggingEnabled && dac.BusinessObjectMetaData.PrimaryKeys.Count == 1 && dac.BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(Guid))
          {
            LogDataRowEntity dataRow = new LogDataRowEntity(this.getDatabaseForCoreTables(dbSession));

            //WICHTIG, dieses Objekt macht einen Save auf dbSession und commitet es nicht!
            tmpDataRowEntity = dataRow;
            dataRow.CfgTableDefinitionID = cfgTableDefinitionId;

            #region Log DataRow TypeID... (keine "ITypeHandler" wegen Meta-Daten-Widerspruch! )
            if (deleteState == EDeleteState.Deleted)
            {
              dataRow.CfgLogDataRowTypeID = (int)ECfgLogDataRowType.Delete;
            }
            else if (objectState == EObjectState.New)
            {
              dataRow.CfgLogDataRowTypeID = (int)ECfgLogDataRowType.Insert;
            }
            else if (objectState == EObjectState.Changed)
            {
              dataRow.CfgLogDataRowTypeID = (int)ECfgLogDataRowType.Update;
            }
            else
            {
              dataRow.CfgLogDataRowTypeID = (int)ECfgLogDataRowType.Unknown;
            }
            #endregion

            dataRow.DataRowID = (Guid)this.PrimaryKey;

            #region Log Fields
            //Wenn das Objekt gelöscht ist, werden keine Felder geloggt, da es sonst am Schluss, bei "wirklichem Löschung" durch den
            //Delete-Service in die FK-Konstraint läuft!
            if (_deleteState != EDeleteState.Deleted)
            {
              lock (((ISynchronized)_changedValues).SyncRoot)
              {
                foreach (KeyValuePair<string, LogDataContainer> kvp in _changedValues)
                {
                  bool databaseOnlyField = kvp.Value.ChildProperties.Count == 0;
                  LogDataFieldEntity dataField = createLogDataFieldEntity(kvp.Key, kvp.Value.Value, true, databaseOnlyField, this.getDatabaseForCoreTables(dbSession));

                  foreach (KeyValuePair<string, string> kvpChild in kvp.Value.ChildProperties)
                  {
                    LogDataFieldEntity childField = createLogDataFieldEntity(kvpChild.Key, kvpChild.Value, false, true, this.getDatabaseForCoreTables(dbSession));

                    dataField.AddToLogDataFieldLstObj(childField);
                  }

                  dataRow.AddToLogDataFieldLstObj(dataField);
                }
              }
            }
            #endregion

            #region Set CfgUser
            if (UserRightsManager.Instance.CurrentUser != null)
            {
              dataRow.CfgUserID = (Guid)UserRightsManager.Instance.CurrentUser.UserID;
            }
            #endregion

            dataRow.LogDateTime = DateTime.Now;

            // prevent NullReferenceException, if Save() is called from LogDataFieldEntity bevor Entity 
            // was totaly created.
            lock (LogDataFieldDAC.Instance)
            {
              dataRow.Save();
            }

            _changedValues.Clear();
          }
        }
        #endregion
        dbSession.CommitTransaction();
        }
        catch
        {
          dbSession.RollBackTransaction();
          throw;
        }
      }
    }
    #endregion

    #endregion

    #region Log data helper method


    private LogDataFieldEntity createLogDataFieldEntity(string propertyName, string oldValue, bool userVisible, bool databaseField, Database dbSession)
    {
      string newValue = "";
      object newObj = null;
      try
      {
        newObj = GetPropertyValue(propertyName);
      }
      catch (Exception)
      {
        //Exception final behandelt für Access-inkompatible Emuerationstypen... 
        //  -> Der Service muss ihn anders behandeln, sonst muss man den Typ anpassen
      }

      if (newObj != null)
      {
        newValue = newObj.ToString();
      }
      return createLogDataFieldEntity(propertyName, oldValue, newValue, userVisible, databaseField, dbSession);
    }

    private LogDataFieldEntity createLogDataFieldEntity(string propertyName, string oldValue, string newValue, bool userVisible, bool databaseField, Database dbSession)
    {
      CfgFieldDefinitionEntity fieldDef = CfgFieldDefinitionDAC.Instance.GetCfgFieldDefinition(dbSession, propertyName, userVisible, databaseField, this.GetType());
      LogDataFieldEntity field = new LogDataFieldEntity(dbSession) { CfgFieldDefinitionObj = fieldDef, NewValue = newValue, OldValue = oldValue };

      return field;
    }

    #endregion



    #region Unmodified Funktionen

    /// <summary>
    /// Saves only (if changed...) this entity.
    /// </summary>
    public void SaveOnlyThisObject()
    {
      //Do nothing, if no changes done during this method
      if (this._objectState == EObjectState.Saved)
        return;

      DatabaseManager.Instance.Save(this);
    }
    #endregion
  }

  #endregion

  #region Base Entity Object: Methods Implementation

  public partial class BelmeVioBaseEntity
  {
    #region "Generic" methods

    #region Info methods

    #region ToString

    /// <summary>
    /// Returns a string with a content description of this entity object.
    /// </summary>
    /// <returns>the object's or table's name</returns>
    public override string ToString()
    {
      return GetEntityContent();
    }
    #endregion

    #region GetEntityContent
    /// <summary>
    /// Gibt den vollständigen Inhalt der Entität zurück!
    /// </summary>
    /// <returns>Gibt den vollständigen Inhalt der Entität zurück!</returns>
    public string GetEntityContent()
    {
      try
      {
        IBusinessObjectDAC foundDAC = DatabaseManager.Instance.GetDACByType(this.GetType());
        string strDescription = this.GetType().ToString() + " [" + getDescription(foundDAC.BusinessObjectMetaData.LastTypeSpecificMetaData).TrimStart(',') + "]";

        return strDescription;
      }
      catch
      {
        return base.ToString();
      }
    }

    private string getDescription(TypeSpecificMetaData typeSpecificMetaData)
    {
      if (typeSpecificMetaData == null) return "";

      List<string> properties = new List<string>();
      foreach (PropertyMetaData pmd in typeSpecificMetaData.Properties)
      {
        object value = GetPropertyValue(pmd.Name);
        if (value != null)
        {
          properties.Add(pmd.Name + "=" + value.ToString());
        }
        else
        {
          properties.Add(pmd.Name + "=(NULL)");
        }
      }

      return ("," + String.Join(",", properties.ToArray()) + getDescription(typeSpecificMetaData.Parent));
    }

    #endregion

    #endregion

    #endregion

    #region "NOT NULL"-Überprüfung

    public virtual void CheckConstraints()
    {
      if (BelmeVioCoreOptions.TreatEmptyStringsAsNull)
      {
        string erros = checkConstraints(DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.LastTypeSpecificMetaData);
        if (!String.IsNullOrEmpty(erros))
          throw new IBOFException(this, erros, null);
      }
    }

    protected string checkConstraints(TypeSpecificMetaData typeSpec)
    {
      string str = "";

      if (typeSpec == null)
        return str;

      foreach (PropertyMetaData pmd in typeSpec.Properties)
      {
        if ((pmd.Type == typeof(String)) && (!pmd.Nullable))
        {
          if (String.IsNullOrEmpty(this.GetPropertyValue(pmd.Name) as String))
          {
            str += String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], pmd.Name) + "\n";
          }
        }
      }

      str += checkConstraints(typeSpec.Parent);

      return str;
    }
    #endregion

    #region Identif
    /// <summary>
    /// Identifier of this entity. Used for better creating of error messages
    /// </summary>
    public virtual string Identif
    {
      get
      {
        return this.ToString();
      }
    }
    #endregion

    #region ObjectCreatedCfgUserObj
    /// <summary>
    /// ObjectCreatedCfgUserObj Object, um die verwiesene Entität zu holen: Beziehung: one To one wird immer im BelmeVioBaseEntity implementiert
    /// </summary>
    public CfgUserEntity ObjectCreatedCfgUserObj
    {
      get
      {
        if (DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.GetPropertyMetaData("ObjectCreatedUserID") == null)
        {
          return null;
        }
        Guid fkToLookUpFor = (Guid)this.GetPropertyValue("ObjectCreatedUserID");
        CfgUserEntity foundEntity = CfgUserDAC.Instance.FindByCfgUserID(BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database, fkToLookUpFor);
        return foundEntity;
      }
    }
    #endregion
    #region ObjectChangedCfgUserObj

    /// <summary>
    /// ObjectChangedCfgUserObj Object, um die verwiesene Entität zu holen: Beziehung: one To one wird immer im BelmeVioBaseEntity implementiert
    /// </summary>
    public CfgUserEntity ObjectChangedCfgUserObj
    {
      get
      {
        if (DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.GetPropertyMetaData("ObjectChangedUserID") == null)
        {
          return null;
        }
        Guid fkToLookUpFor = (Guid)this.GetPropertyValue("ObjectChangedUserID");
        CfgUserEntity foundEntity = CfgUserDAC.Instance.FindByCfgUserID(BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database, fkToLookUpFor);
        return foundEntity;
      }
    }

    #endregion
  }
  #endregion
}
