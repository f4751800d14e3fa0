/*
 * Holds an operator's name, title and value strings, each starting empty so reads return an empty
 * string rather than null until set.
 */
using System;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
  public class OperatorVO
  {
    private String _name = "";
    private String _title = "";
    private String _value = "";

    public String Value
    {
      get { return _value; }
      set { _value = value; }
    }

    public String Title
    {
      get { return _title; }
      set { _title = value; }
    }

    public String Name
    {
      get { return _name; }
      set { _name = value; }
    }
  }
}
