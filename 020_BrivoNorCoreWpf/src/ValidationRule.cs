/*
 * Abstract base for a validation rule: a subclass decides in IsValid whether a named field's value
 * passes, and it carries the error message to show.
 */
using System.Windows.Controls;

namespace BrivoNor.Core.Wpf
{
    public abstract class ValidationRule
    {
        protected string _errorMessage = "";
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public abstract bool IsValid(string fieldName, object obj);
    }
}
