using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    /// <summary>
    /// Raised when a named test cannot be found in the framework.
    /// </summary>
    [Serializable]
    public class TestNotFoundException : Exception
    {
        // Constructor, delegates the message to the base class which contains an error message
        public TestNotFoundException(string msg)
            : base(msg)
        {
        }
    }
}
