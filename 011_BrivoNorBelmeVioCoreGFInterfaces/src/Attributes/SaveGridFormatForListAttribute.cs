/*
 * Attribute for classes that holds the list names passed to its constructor.
 */
using System;

namespace BrivoNor.BelmeVioCore.GF.Interfaces.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class SaveGridFormatForListAttribute : Attribute
	{
		System.String[] _listNames;
		public System.String[] ListNames
		{
			get
			{
				return _listNames;
			}
			set
			{
				_listNames = value;
			}
		}
		/// <summary>
		/// With no arguments, params passes an empty array rather than null.
		/// </summary>
		public SaveGridFormatForListAttribute(params System.String[] lstNames)
		{
			_listNames = lstNames;
		}
	}
}
