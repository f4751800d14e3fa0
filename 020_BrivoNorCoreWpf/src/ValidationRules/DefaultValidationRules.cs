namespace BrivoNor.Core.Wpf
{
    /// <summary>
    /// The usual field rules for RegisterValidationRule, each with the message to show.
    /// </summary>
    public static class DefaultValidationRules
    {
        /// <summary>
        /// The field must hold a text that is not empty.
        /// </summary>
        public static ValidationRule NotNullOrEmpty(string errorMessage)
        {
            return new DelegateValidationRule(errorMessage, (fieldName, value) => value != null && !string.IsNullOrEmpty(value.ToString()));
        }

        /// <summary>
        /// The field must hold an object (an error when it is null).
        /// </summary>
        public static ValidationRule ObjectNull(string errorMessage)
        {
            return new DelegateValidationRule(errorMessage, (fieldName, value) => value != null);
        }

        private class DelegateValidationRule : ValidationRule
        {
            private readonly System.Func<string, object, bool> _isValid;

            public DelegateValidationRule(string errorMessage, System.Func<string, object, bool> isValid)
            {
                _errorMessage = errorMessage;
                _isValid = isValid;
            }

            public override bool IsValid(string fieldName, object obj)
            {
                return _isValid(fieldName, obj);
            }
        }
    }
}
