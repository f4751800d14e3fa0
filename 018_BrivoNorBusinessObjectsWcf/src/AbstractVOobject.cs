/*
 * Base class for serializable value objects that track an object state, a delete flag and the
 * original values of changed properties, and that offer reflection-based property access and
 * attribute validation. Subclass setters call onPropertyChanging before assigning and
 * onPropertyChanged after. Once EnableChangedLogic has run, a change moves a Saved object to
 * Changed and, under optimistic concurrency, records the first old value of each property in
 * ChangedValues. EnableChangedLogicAndReturnCached finishes loading an object: it either merges
 * the object into a cached instance or fills its navigation properties, and then switches change
 * tracking on. Validation rules are gathered once per concrete type into a static dictionary that
 * is guarded by a lock.
 */
using BrivoNor.Businessobjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Reflection;

namespace BrivoNor.BusinessObjectsWcf
{
  /// <summary>
  /// The data contract and member names are short codes, and they form the serialized wire names,
  /// so renaming them changes the format that clients see.
  /// </summary>
  [DataContract(Namespace = "F", Name = "A")]
  public abstract class AbstractVOObject 
    : INotifyPropertyChanged
  {
     /// <summary>
     /// Validation attributes keyed by concrete type and then by property name. The dictionary is
     /// shared by all instances and is guarded by locking the dictionary itself in
     /// GetValidationRules.
     /// </summary>
     private static System.Collections.Generic.Dictionary<Type, 
      System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ValidationAttribute>>> _validationRules 
      = new System.Collections.Generic.Dictionary<Type, 
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ValidationAttribute>>>();

    
    #region VO PropertyChangedLogic
    /// <summary>
    /// Stays null until the first tracked change. ClearChangedValues sets it back to null rather
    /// than emptying it, so ChangedValues can return null.
    /// </summary>
    Dictionary<string, object> _changedValues = null;
    /// <summary>
    /// Off by default, so assignments made while an object is being filled neither mark it Changed
    /// nor record old values.
    /// </summary>
    bool _changedLogicEnabled = false;
    [DataMember(Name = "C1")]
    public Dictionary<string, object> ChangedValues
    {
      get { return _changedValues; }
      set { _changedValues = value; }
    }

     [DataMember(Name = "N1")]
    public Dictionary<string, List<AbstractVOObject>> NavPropDict
    {
      get { return _navPropDict; }
      set { _navPropDict = value; }
    }

    /// <summary>
    /// Stores the list under fullPath and creates the dictionary on first use. An existing entry
    /// for the same path is replaced.
    /// </summary>
    public void SetIncludeProperty(string fullPath, List<AbstractVOObject> lstToSet)
    {
      if (_navPropDict == null)
        _navPropDict = new Dictionary<string, List<AbstractVOObject>>();
      _navPropDict[fullPath] = lstToSet;
    }

    public virtual void SetNavigationProperty(string property, List<AbstractVOObject> lst)
    {
    }
    

    public virtual void EnableChangedLogic()
    {
      _changedLogicEnabled = true;
    }

    /// <summary>
    /// Lazy accessor used while recording old values, so recording never meets a null dictionary.
    /// The public ChangedValues getter does not create one.
    /// </summary>
    private Dictionary<string, object> changedValues
    {
      get
      {
        if (this._changedValues == null)
          this._changedValues = new Dictionary<string, object>();
        return this._changedValues;
      }
    }

    public void ClearChangedValues()
    {
      if (this._changedValues != null)
        this._changedValues = null;
    }
    #endregion VO PropertyChangedLogic

    public virtual Businessobjects.AbstractBusinessObject CopyTo()
    {
      return null;
    }
    protected virtual void FillAbstractBusinessObject(BrivoNor.Businessobjects.AbstractBusinessObject abst)
    {
    }

    Dictionary<string, List<AbstractVOObject>> _navPropDict = null;
   protected virtual void NavigationPropertyLoaded(string propertyName, System.Collections.IList list)
    { }

   public virtual AbstractVOObject CopyFrom(AbstractBusinessObject abstractObject)
    {
      
      return this;
    }

    protected virtual void onPropertyChanged(string propertyName)
    {
      onPropertyChanged(propertyName, true);
    }
    
    /// <summary>
    /// Raises PropertyChanged first. Only when changeObjectState is true and tracking is enabled
    /// does it move Saved to Changed; New and Changed objects keep their state.
    /// </summary>
    protected virtual void onPropertyChanged(string propertyName, bool changeObjectState)
    {
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      if (changeObjectState)
      {
        if (this._changedLogicEnabled == true)
        {
          if (_objectState == EObjectState.Saved)
            _objectState = EObjectState.Changed;
        }
      }
    }
    /// <summary>
    /// Runs before the setter assigns, so GetPropertyValue still returns the old value. Only the
    /// first change of each property is kept: setting Name from "a" to "b" and then to "c" leaves
    /// "a" recorded.
    /// </summary>
    protected virtual void onPropertyChanging(string propertyName)
    {
      if (this.PropertyChanging != null)
        this.PropertyChanging(this, new PropertyChangedEventArgs(propertyName));
      if (WcfServiceEnvironment.Instance.UseOptimisticConcurrency)
      {
        if (this._changedLogicEnabled == true)
        {
          if (!this.changedValues.ContainsKey(propertyName))
          {
            this.changedValues[propertyName] = this.GetPropertyValue(propertyName);
          }
        }
      }
    }

    EDeleteState _deleteState = EDeleteState.Active;
    [DataMember(Name = "D1")]
    public EDeleteState DeleteState
    {
      get { return _deleteState; }
      set { _deleteState = value;
      }
    }

    EObjectState _objectState;
    [DataMember(Name = "O1")]
    public EObjectState ObjectState
    {
      get { return _objectState; }
      set { 
        _objectState = value;
      }
    }

    public bool IsSaved()
    {
      return this.ObjectState == EObjectState.Saved;
    }

    public bool IsNew()
    {
      return this.ObjectState == EObjectState.New;
    }

    /// <summary>
    /// Like a property change, this moves a Saved object to Changed so that it is no longer treated
    /// as saved. A New object stays New.
    /// </summary>
    public virtual void Delete()
    {
      _deleteState = EDeleteState.Deleted;
      if (_objectState==EObjectState.Saved)
          _objectState = EObjectState.Changed;
    }

    protected virtual void reload()
    {
    }
    /// <summary>
    /// A New object has nothing stored to reload, so the method returns false. Otherwise it
    /// delegates to the overridable reload.
    /// </summary>
    public bool Reload()
    {
        if (ObjectState != EObjectState.New)
        {
            this.reload();
            return true;
        }
        else
            return false;
    }

    public virtual bool Save()
    {
      return false;
    }

    public virtual bool SaveChilds()
    {
      return false;
    }
    /// <summary>
    /// A Saved object has no pending changes, so there is nothing to undo. Otherwise it reloads,
    /// which still returns false for a New object.
    /// </summary>
    public bool UndoChanges()
    {
      if (ObjectState == EObjectState.Saved)
        return false;
      return Reload();
    }


    /// <summary>
    /// For a deleted object the children are processed before the object is added to the container;
    /// for an active one they are processed after. Objects already Saved are not added.
    /// </summary>
    public virtual void Save(TransactionContainerBaseImpl transactionContainer)
    {
      if (DeleteState==EDeleteState.Deleted)
        SaveChilds(transactionContainer);
      if (!this.IsSaved())
        transactionContainer.AddObject(this);
      if (DeleteState == EDeleteState.Active)
        SaveChilds(transactionContainer);
    }
    public virtual void SaveChilds(TransactionContainerBaseImpl transactionContainer)
    {

    }

    #region IPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;
    public event PropertyChangedEventHandler PropertyChanging;
    #endregion IPropertyChanged

    #region utility methods

    /// <summary>
    /// copies the changed values, not the primaryKey, already set in its constructor!
    /// </summary>
    /// <param name="abstractVO"></param>
    public virtual void CopyFrom(AbstractVOObject abstractVO)
    {
      // Copies the dictionary reference, so both objects share the same instance afterwards.
      this._changedValues = abstractVO._changedValues;
    }

    /// <summary>
    /// empties the lists that are used to load navigation-properties
    /// </summary>
    public virtual void ResetAllLists()
    {

    }

    /// <summary>
    /// gets the property value by reflection
    /// </summary>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public virtual object GetPropertyValue(string propertyName)
    {
      Type type = this.GetType();
      // Finds public properties only. An unknown name throws instead of returning null.
      PropertyInfo prop = type.GetProperty(propertyName);
      if (prop==null)
        throw new Exception("Property '" + propertyName + "' not found in Class '" + this.GetType().FullName + "'!");

      return prop.GetValue(this, null);
    }

    /// <summary>
    /// sets the property value by reflection
    /// </summary>
    /// <param name="propertyName"></param>
    /// <param name="value"></param>
    public virtual void SetPropertyValue(string propertyName, object value)
    {
      Type type = this.GetType();
      PropertyInfo prop = type.GetProperty(propertyName);
      if (prop == null)
        throw new Exception("Property '" + propertyName + "' not found in Class '" + this.GetType().FullName + "'!");

        prop.SetValue(this, value, null);
    }



    #endregion

    #region abstract

    public virtual object GetPrimaryKey()
    {
      return null;
    }

    public virtual void SetPrimaryKey(object value)
    {
    }

    public virtual void FillNavigationProperties()
    {
    }

    #endregion

    #region Object Cache

    public AbstractVOObject EnableChangedLogicAndReturnCached()
    {
      return EnableChangedLogicAndReturnCached(true);
    }

    /// <summary>
    /// With caching on for this type and useCaching true, an existing cached instance receives this
    /// object's data through CopyFrom under a lock and is returned in place of this. If no cached
    /// instance exists, this object is cached and fills its navigation properties. On every path
    /// the returned object has change tracking enabled, so callers must use the return value.
    /// </summary>
    public AbstractVOObject EnableChangedLogicAndReturnCached(bool useCaching)
    {
      AbstractVOObject resVO = this;
      if (ObjectCache.Enabled && ObjectCache.IsCacheEnabled(this.GetType()))
      {
        if (useCaching==true)
        {

          AbstractVOObject cachedVO = ObjectCache.GetCachedElement(this);
          if (cachedVO != null)
          {
            lock (cachedVO)
            {
              cachedVO.CopyFrom(this);
            }
            resVO = cachedVO;
          }
          else
          {
            ObjectCache.CacheElement(resVO);
            resVO.FillNavigationProperties();
          }
        }
        else
        {
          resVO.FillNavigationProperties();
        }
      }
      else
      {
        resVO.FillNavigationProperties();
      }
      resVO.EnableChangedLogic();
      return resVO;
    }

    #endregion

    #region Validation

    /// <summary>
    /// Throws a ValidationException carrying the combined messages from IsValid.
    /// </summary>
    public void ValidateObject()
    {
        string errorMessage;
        if (!this.IsValid(out errorMessage))
            throw new ValidationException(errorMessage);
    }

    public Dictionary<string,List<ValidationAttribute>> GetValidationRules()
    {
      Dictionary<string, List<ValidationAttribute>> res;
      // The lock makes the check-and-build step atomic, so two threads cannot build rules for the
      // same type at once.
      lock (_validationRules)
      {
        if (!_validationRules.ContainsKey(GetType()))
        {
          _validationRules[GetType()] = new Dictionary<string, List<ValidationAttribute>>();
          PropertyInfo[] infos = this.GetType().GetProperties();
          foreach (PropertyInfo info in infos)
          {
            // Passing true also picks up attributes declared on overridden base-class properties.
            object[] atts = Attribute.GetCustomAttributes(info, typeof(ValidationAttribute), true);
            foreach (object att in atts)
            {
              if (att is ValidationAttribute)
              {
                  // A list is created for a property on its first attribute, so properties without
                  // validation attributes get no entry. The returned dictionary is the cached one,
                  // not a copy.
                  if (!_validationRules[GetType()].ContainsKey(info.Name))
                      _validationRules[GetType()][info.Name] = new List<ValidationAttribute>();
                  _validationRules[GetType()][info.Name].Add(att as ValidationAttribute);
              }
            }
          }
        }
        res = _validationRules[GetType()];
      }
      return res;
    }
    /// <summary>
    /// Collects messages from every failing rule rather than stopping at the first, and returns
    /// true only when none failed. The messages are joined with no separator, so two failures give
    /// "msg1msg2".
    /// </summary>
    public bool IsValid(out string errorMessage)
    {
      errorMessage = "";
      Dictionary<string, List<ValidationAttribute>> rules = this.GetValidationRules();
      foreach (KeyValuePair<string, List<ValidationAttribute>> vals in rules)
      {
        foreach (ValidationAttribute rule in vals.Value)
        {
          if (!rule.IsValid(this.GetPropertyValue(vals.Key)))
            errorMessage += rule.FormatErrorMessage(vals.Key);
        }
      }
      return String.IsNullOrEmpty(errorMessage);
    }
    #endregion Validation
  }
}
