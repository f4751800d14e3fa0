/*
 * Base token holding an enabled flag and a logic type, both settable after construction.
 */
namespace BrivoNor.Businessobjects.Finder {
  public class AbstractToken {
    /// <summary>
    /// Tokens start enabled until switched off.
    /// </summary>
    private bool _enabled = true;
    private ELogicType _logicType;

    public bool Enabled {
      get { return _enabled; }
      set { _enabled = value; }
    }

    public ELogicType LogicType {
      get { return _logicType; }
      set { _logicType = value; }
    }

    /// <summary>
    /// Leaves the logic type at the enum's default value.
    /// </summary>
    public AbstractToken() {}

    public AbstractToken(ELogicType logicType) {
      _logicType = logicType;
    }
  }
}
