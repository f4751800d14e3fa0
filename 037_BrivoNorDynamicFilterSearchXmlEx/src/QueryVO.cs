/*
 * Holds one query definition: name, title, action name and parameter, main SQL text, a fixed WHERE
 * constraint, a sequence number, an optional group and lists of FieldVO and SavedVO entries.
 * String fields start empty and both lists start allocated, so callers can add items without a
 * null check, while the group stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
  public class QueryVO
  {
    private String _name = "";
    private String _title = "";
    private String _actionName = "";
    private String _actionParameter = "";
    private String _mainSQL = "";
    private String _fixedWhereConstraint = "";
    private List<SavedVO> _saveds = new List<SavedVO>();
    private int _sequenceNumber = 0;
    private GroupVO _groupObj = null;
    private List<FieldVO> _fields = new List<FieldVO>();
    
    public GroupVO GroupObj
    {
      get { return _groupObj; }
      set { _groupObj = value; }
    }

    /// <summary>
    /// XmlElement makes XmlSerializer write each FieldVO as a repeated Field element directly under
    /// this object's element, with no wrapping list element; Saveds does the same with Saved.
    /// </summary>
    [XmlElement("Field")]
    public List<FieldVO> Fields
    {
      get { return _fields; }
      set { _fields = value; }
    }

    [XmlElement("Saved")]
    public List<SavedVO> Saveds
    {
      get { return _saveds; }
      set { _saveds = value; }
    }

    public String Name
    {
      get { return _name; }
      set { _name = value; }
    }

    public String Title
    {
      get { return _title; }
      set { _title = value; }
    }

    public String ActionName
    {
      get { return _actionName; }
      set { _actionName = value; }
    }

    public String ActionParameter
    {
      get { return _actionParameter; }
      set { _actionParameter = value; }
    }

    public String MainSQL
    {
      get { return _mainSQL; }
      set { _mainSQL = value; }
    }

    public String FixedWhereConstraint
    {
      get { return _fixedWhereConstraint; }
      set { _fixedWhereConstraint = value; }
    }

    public int SequenceNumber
    {
      get { return _sequenceNumber; }
      set { _sequenceNumber = value; }
    }
  }
}
