/*
 * Serializable exception carrying just the message given to its constructor.
 */
using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    [Serializable]
    public class PropertyNotFoundException : Exception
    {

        public PropertyNotFoundException(string msg)
            : base(msg)
        {
        }

    }}
