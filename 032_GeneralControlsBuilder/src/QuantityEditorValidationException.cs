/*
 * Editor exception with two messages: an unparsable value gives the invalid-value text, while an
 * argument statically typed as Quantity picks the units-mismatch text.
 */
using Bentley.Structural.Units;
using General.ControlsBuilder.Resources;

namespace General.ControlsBuilder{

    public class QuantityEditorValidationException : EditorValidationException {
        public QuantityEditorValidationException(object value) : base(string.Format(LanguageStrings.ERROR_INVALID_FLOATUNIT, value.ToString())) {}
        public QuantityEditorValidationException(Quantity value) : base(string.Format(LanguageStrings.ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH, value.ToString())) {}
    }
}
