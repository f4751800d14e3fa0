/*
 * Both constructors only forward to PrimaryKeyAttribute, so this adds no settings of its own and
 * differs only by type.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public class PrimaryKeyAutovalueAttribute:PrimaryKeyAttribute
    {
        public PrimaryKeyAutovalueAttribute():base()
        {
           
        }


        public PrimaryKeyAutovalueAttribute(string fieldName)
            : base(fieldName)
        {

        }
    }
}
