/*
 * Holds a single name string that defaults to empty rather than null.
 */
using System;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
  public class GroupVO
  {
    private String _name = ""; 

    public String Name
    {
      get { return _name; }
      set { _name = value; }
    }
  }
}
