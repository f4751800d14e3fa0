using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BrivoNor.BusinessObjects.Common
{
    /// <summary>
    /// Shows the validation messages of the view model on a bound element through WPF's own
    /// validation (error template, Validation.Errors): the message is kept on the element and set
    /// on or cleared from the element's bindings.
    /// </summary>
    public static class FrameworkExtensionElement
    {
        public static readonly DependencyProperty ValidationProperty =
            DependencyProperty.RegisterAttached("Validation", typeof(string), typeof(FrameworkExtensionElement), new PropertyMetadata(null));

        public static void SetValidation(FrameworkElement element, string message)
        {
            element.SetValue(ValidationProperty, message);
        }

        public static string GetValidation(FrameworkElement element)
        {
            return (string)element.GetValue(ValidationProperty);
        }

        /// <summary>
        /// Marks every binding of the element invalid with the message set by SetValidation.
        /// </summary>
        public static void RaiseValidationError(FrameworkElement element)
        {
            string message = GetValidation(element);
            foreach (BindingExpression exp in getBindingExpressions(element))
            {
                Validation.MarkInvalid(exp, new ValidationError(new ExceptionValidationRule(), exp, message, null));
            }
        }

        public static void ClearValidationError(FrameworkElement element)
        {
            element.ClearValue(ValidationProperty);
            foreach (BindingExpression exp in getBindingExpressions(element))
            {
                Validation.ClearInvalid(exp);
            }
        }

        private static List<BindingExpression> getBindingExpressions(FrameworkElement element)
        {
            List<BindingExpression> result = new List<BindingExpression>();
            LocalValueEnumerator values = element.GetLocalValueEnumerator();
            while (values.MoveNext())
            {
                BindingExpression exp = BindingOperations.GetBindingExpression(element, values.Current.Property);
                if (exp != null && values.Current.Property != FrameworkElement.DataContextProperty)
                    result.Add(exp);
            }
            return result;
        }
    }
}
