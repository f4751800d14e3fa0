/*
 * Marks a primary-key property; as a PersistAttribute subclass it carries every column setting and
 * can take the field name.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(	AttributeTargets.Property, Inherited = false)
	]
	public class PrimaryKeyAttribute : PersistAttribute
	{
		public PrimaryKeyAttribute(string fieldName)
         : base(fieldName)
		{

		}

        public PrimaryKeyAttribute() { }

		
	}


    
}
