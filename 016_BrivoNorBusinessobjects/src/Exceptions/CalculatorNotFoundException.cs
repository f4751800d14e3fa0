/*
 * Serializable exception whose only state is the message given to its constructor.
 */
using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    [Serializable]
    public class CalculatorNotFoundException : Exception
    {
        public CalculatorNotFoundException(string msg) : base(msg)
        {
        }
    }
}
