/*
 * Two validators check whether a value's text parses as a double or an int under the current
 * culture, returning a ValidationResult with a localised message on failure. ValidateWithException
 * turns a failed result into an EditorValidationException. When built nullable, a null or blank
 * value passes.
 */
namespace General.DesktopControls {
    using System.Windows.Controls;
    using General.ControlsBuilder;
    using General.ControlsBuilder.Resources;

    /// <summary>
    /// Culture-dependent floating point parse, like UintValidation for doubles.
    /// </summary>
    class DoubleValidation : IValidation {
        private readonly bool m_isNullable;
        public DoubleValidation(bool IsNullable) {
            m_isNullable = IsNullable;
        }

        public ValidationResult Validate(object value) {
            if (m_isNullable) {
                // Whitespace-only text also counts as empty, so "  " passes here but would fail
                // the parse below.
                if (value == null || string.IsNullOrWhiteSpace(value.ToString())) {
                    return new ValidationResult(true, null);
                }
            }
            double number;
            // Parsing uses the current culture, so "1,5" is one and a half under a comma-decimal
            // culture but may read as 15 where the comma groups thousands; the parsed number is
            // discarded.
            if (!double.TryParse(value.ToString(), out number)) {
                return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_FLOATING_POINT_TYPE, value));
            }
            return new ValidationResult(true, null);
        }

        public void ValidateWithException(object value) {
            var result = Validate(value);

            if (!result.IsValid) {
                // On failure ErrorContent holds the formatted message, so that text becomes the
                // exception message.
                throw new EditorValidationException(result.ErrorContent.ToString());
            }
        }
    }

    /// <summary>
    /// Culture-dependent integer parse, like UintValidation for signed integers.
    /// </summary>
    class IntegerValidation : IValidation {
        private readonly bool m_isNullable;
        public IntegerValidation(bool IsNullable) {
            m_isNullable = IsNullable;
        }

        public ValidationResult Validate(object value) {
            if (m_isNullable) {
                if (value == null || string.IsNullOrWhiteSpace(value.ToString())) {
                    return new ValidationResult(true, null);
                }
            }
            int number;
            // Fractions such as "2.0" and values beyond the Int32 range such as "3000000000" fail
            // the parse.
            if (!int.TryParse(value.ToString(), out number)) {
                return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_INTEGER_TYPE, value));
            }
            return new ValidationResult(true, null);
        }

        public void ValidateWithException(object value) {
            var result = Validate(value);

            if (!result.IsValid) {
                throw new EditorValidationException(result.ErrorContent.ToString());
            }
        }
    }
}
