/*
 * Declares a validation callback that checks a property value and may rewrite the error message.
 */
namespace BrivoNor.Core.Wpf.ValidationRules
{
    public delegate bool CustomValidationRuleHandler(string propertyName, object value, ref string validationErrorMessage);
}
