/*
 * Exception for a value that cannot be read as an integer; the value's ToString fills the
 * localized message.
 */
using General.ControlsBuilder.Resources;

namespace General.ControlsBuilder {
    public class IntEditorValidationException : EditorValidationException {
        public IntEditorValidationException(object value) : base(string.Format(LanguageStrings.ERROR_INVALID_INTEGER_TYPE, value.ToString())) { }
    }
}
