/*
 * Serializable exception for save failures, built from a message alone or with a wrapped inner
 * exception.
 */
#region

using System;

#endregion

namespace BrivoNor.Businessobjects.Exceptions {
  [Serializable]
  public class SaveException : Exception {
    public SaveException(string msg, Exception innerException)
      : base(msg, innerException) {}

    public SaveException(string msg)
      : base(msg) {}
  }
}
