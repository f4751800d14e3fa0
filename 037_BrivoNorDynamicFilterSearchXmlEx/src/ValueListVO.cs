/*
 * Holds a name, a value string, an optional group and a list of FieldVO entries; the list starts
 * allocated and the group starts null.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
  public class ValueListVO
  {
    private String _name = "";
    private String _value = "";
    private GroupVO _groupObj = null;
    private List<FieldVO> _fields = new List<FieldVO>();

    public GroupVO GroupObj
    {
      get { return _groupObj; }
      set { _groupObj = value; }
    }
    public String Value
    {
      get { return _value; }
      set { _value = value; }
    }

    /// <summary>
    /// Unlike QueryVO.Fields, this list has no XmlElement attribute.
    /// </summary>
    public List<FieldVO> Fields
    {
      get { return _fields; }
      set { _fields = value; }
    }

    public String Name
    {
      get { return _name; }
      set { _name = value; }
    }
  }
}
