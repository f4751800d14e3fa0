/*
 * Exposes a string value and untyped lookup of other properties by name.
 */
namespace BrivoNor.Core.Interfaces
{
    public interface IDimension
    {
        object GetPropertyValue(string propertyName);
        string Value { get; }
    }
}
