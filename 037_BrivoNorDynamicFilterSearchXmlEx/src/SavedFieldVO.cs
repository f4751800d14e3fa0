/*
 * Holds one saved entry: a field reference, an operator reference, a default value, a LogicOr flag
 * and opening and closing bracket strings. Strings start empty, LogicOr starts false, and both
 * object references start null.
 */
using System;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
  public class SavedFieldVO
  {
    private String _defaultValue = "";
    private bool _logicOr = false;
    private String _openingBrackets = "";
    private String _closingBrackets = "";
    /// <summary>
    /// Null until assigned, so readers must check before dereferencing; the same holds for
    /// _fieldObj.
    /// </summary>
    private OperatorVO _operatorObj = null;
    private FieldVO _fieldObj = null;

    public FieldVO FieldObj
    {
      get { return _fieldObj; }
      set { _fieldObj = value; }
    }

    public OperatorVO OperatorObj
    {
      get { return _operatorObj; }
      set { _operatorObj = value; }
    }

    public String DefaultValue
    {
      get { return _defaultValue; }
      set { _defaultValue = value; }
    }

    public bool LogicOr
    {
      get { return _logicOr; }
      set { _logicOr = value; }
    }

    public String OpeningBrackets
    {
      get { return _openingBrackets; }
      set { _openingBrackets = value; }
    }

    public String ClosingBrackets
    {
      get { return _closingBrackets; }
      set { _closingBrackets = value; }
    }
  }
}
