/*
 * Marks a property with a calculator name, which is passed unchanged to the AbstractValueAttribute
 * base constructor.
 */
using System;
using BrivoNor.Businessobjects.Attributes.Calculators;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class InsertValueAttribute : AbstractValueAttribute
    {
 	 public InsertValueAttribute(string calculatorName):base(calculatorName)
       {
       }      
    }
}
