/*
 * Holds a data type's name, a control class name, the control property to bind, a primitive flag
 * and a Guid identifier, each exposed as a plain get/set pair over a private field.
 */
using System;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
  public class DataTypeVO
  {
    private String _name = "";
    private String _controlClassName = "";
    private String _dataBoundControlProperty = "";
    private bool _isPrimitive = false;
    /// <summary>
    /// Not initialized, so it stays Guid.Empty until set.
    /// </summary>
    private Guid _dataTypeID;

    public Guid DataTypeID
    {
      get { return _dataTypeID; }
      set { _dataTypeID = value; }
    }

    public String DataBoundControlProperty
    {
      get { return _dataBoundControlProperty; }
      set { _dataBoundControlProperty = value; }
    }

    public String ControlClassName
    {
      get { return _controlClassName; }
      set { _controlClassName = value; }
    }

    public bool IsPrimitive
    {
      get { return _isPrimitive; }
      set { _isPrimitive = value; }
    }

    public String Name
    {
      get { return _name; }
      set { _name = value; }
    }
  }
}
