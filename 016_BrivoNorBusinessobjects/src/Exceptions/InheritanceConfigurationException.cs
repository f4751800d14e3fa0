/*
 * Exception tied to a business object; passes the object and message to the base with a null third
 * argument.
 */
#region

using System;

#endregion

namespace BrivoNor.Businessobjects.Exceptions {
  [Serializable]
  public class InheritanceConfigurationException : IBOFException {
    public InheritanceConfigurationException(AbstractBusinessObject abst, string msg)
      : base(abst, msg, null) {}
  }
}
