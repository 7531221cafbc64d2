/*
 * Exception for a value that cannot be read as a floating-point number, carrying a localized
 * message.
 */
using General.ControlsBuilder.Resources;

namespace General.ControlsBuilder{

    public class DoubleEditorValidationException : EditorValidationException {
        public DoubleEditorValidationException(object value) : base(string.Format(LanguageStrings.ERROR_INVALID_FLOATING_POINT_TYPE, value.ToString())) { }
    }
}
