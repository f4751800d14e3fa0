/*
 * Declares one parameterless calculation whose result comes back as an untyped object.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    public interface IValueCalculator
    {
        Object CalculateValue();
    }
}
