using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Helper;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
  #region Diony Base Entity Object

  /// <summary>
  /// </summary>
  [Serializable]
  public abstract class BelmeVioBaseEntityBase : AbstractBusinessObject, INotifyPropertyChanged
  {
    #region Constructor

    /// <summary>
    /// Creates a new Business Object 
    /// </summary>
    public BelmeVioBaseEntityBase()
      : base()
    {
    }

    /// <summary>
    /// Creates a new Business Object 
    /// </summary>
    /// <param name="database"> The database connection to be used </param>
    public BelmeVioBaseEntityBase(BrivoNor.Datenbank.Database database)
      : base(database)
    {
    }

    /// <summary>
    /// Creates a new Business Object 
    /// </summary>
    /// <param name="loadingFromDatabase"> True if any values is read from the database. This should be just set from the DBLoader!!! </param>
    /// <param name="database"> The database connection to be used </param>
    public BelmeVioBaseEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
      : base(loadingFromDatabase, database)
    {
    }

    /// <summary>
    /// Copy Constructor
    /// </summary>
    /// <param name="_belmeVioBase"></param>
    public BelmeVioBaseEntityBase(BelmeVioBaseEntityBase _belmeVioBase)
      : base(_belmeVioBase)
    {
      EObjectState objectState = _objectState;
    }

    #endregion
    #region ImplementedMethods from AbstractBusinessObject

    #region Do Not Edit
    /// <summary>
    /// This function is called right after a new object has been created. 
    /// It initializes the business objects to a known valid state.
    /// You can override this function, but make sure that you call base.initializeNewObject()
    /// after your own new Object specific initialization
    /// </summary>
    protected override void initializeNewObject()
    {
      base.initializeNewObject();
    }
    #endregion

    #region Do Not Edit
    /// <summary>
    /// This function is called from the BusinesObject constructor.
    /// You can override this function, but make sure that you call base.initialize() here
    /// </summary>

    protected override void initialize()
    {
      base.initialize();
    }
    #endregion

    #endregion

    #region PrimaryKey property
    #region Do Not Edit
    /// <summary>
    /// The primary key of this business object. This property can be read and set!!
    /// </summary>
    public override object PrimaryKey
    {
      get
      {
        throw new PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
      }
      set
      {
        throw new PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
      }
    }
    #endregion
    #endregion



    #region ImplementedMethods from AbstractObject
    #region Do Not Edit
    /// <summary>
    /// Copies the object state from the given business object to this one
    /// </summary>
    /// <param name="abstractBusinessObject">the business object to take the contents from</param>
    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
      BelmeVioBaseEntityBase abstractDionyBusinessObject = (BelmeVioBaseEntityBase)abstractBusinessObject;
      this._objectState = abstractDionyBusinessObject._objectState;
    }

    #endregion
    #region Do Not Edit or change with caution!!!
    /// <summary>
    /// Access the value of the defined property. If the property is a select, it is resolved and the select value is returned!
    /// This might be heavy!!!
    /// </summary>
    /// <param name="propertyName">the name of the property to be accessed</param>
    /// <returns>the value of that property</returns>
    public override object GetPropertyValue(string propertyName)
    {
      return base.GetPropertyValue(propertyName);
    }

    /// <summary>
    /// Set the value of the defined property in the business object
    /// </summary>
    /// <param name="propertyName">the name of the property to be set</param>
    /// <param name="value">the value to be set</param>
    public override void SetPropertyValue(string propertyName, object value)
    {
      base.SetPropertyValue(propertyName, value);
    }
    #endregion

    #endregion

  }
  #endregion
}
