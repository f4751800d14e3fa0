/*
 * Marks a property with a calculator name, handed unchanged to AbstractValueAttribute, like
 * InsertValueAttribute but as a distinct type.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SaveValueAttribute:AbstractValueAttribute
    {

        public SaveValueAttribute(string calculatorName)
            : base(calculatorName)
        {
           }

    }
}
