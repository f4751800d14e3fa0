using System;

namespace BrivoNor.BelmeVioCore.BusinessObjects
{
    /// <summary>
    /// Marks a property of an entity that is not a column of its own (e.g. the PrimaryKey override).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnorePropertyAttribute : Attribute
    {
    }
}
