/*
 * Binds a ribbon edit box to a typed model value through an IPropertyLinker. Subclasses supply the
 * text conversion in each direction and the validation rule. The Text setter checks the raw text
 * first and converts and writes only accepted text. A rejected entry only sets ErrorMessage.
 * NotifyChange is raised either way, so listeners read Text again, which always comes fresh from
 * the model.
 */
using System.Globalization;
using System.Windows.Controls;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using General.DesktopControls.ControlArray;

namespace General.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// An edit box shows the linked value as text. Text the validation accepts is written back to
    /// the model; other text leaves the model as it is and gives the error message.
    /// </summary>
    internal abstract class RibbonEditBoxItemBind<T> : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<T> m_textLinker;
        private readonly IValidation m_validation;

        protected RibbonEditBoxItemBind(IPropertyLinker<T> textLinker, IPropertyLinker<bool> isEnabledLinker, IValidation validation)
            : base(isEnabledLinker)
        {
            m_textLinker = textLinker;
            m_validation = validation;
        }

        protected abstract string ToText(T value);

        protected abstract T FromText(string text);

        public string ErrorMessage { get; private set; }

        public string Text
        {
            // Formatted from the model on every read, so after a rejected entry it shows the value
            // the model still holds.
            get { return ToText(m_textLinker.Value); }
            set
            {
                // Validation runs on the raw text before FromText, so FromText is only ever called
                // on text the rule accepted.
                ValidationResult result = m_validation.Validate(value);
                // Valid input clears ErrorMessage. An invalid result whose ErrorContent is null
                // also leaves it null.
                ErrorMessage = result.IsValid ? null : result.ErrorContent?.ToString();
                if (result.IsValid)
                    m_textLinker.Value = FromText(value);
                // Raised in both branches, so Text and ErrorMessage are re-read whether or not the
                // model changed.
                NotifyChange();
            }
        }
    }

    internal class RibbonEditBoxDoubleItemBind : RibbonEditBoxItemBind<double>
    {
        public RibbonEditBoxDoubleItemBind(IPropertyLinker<double> textLinker, IPropertyLinker<bool> isEnabledLinker)
            : base(textLinker, isEnabledLinker, new DoubleValidation(false))
        {
        }

        /// <summary>
        /// The same culture is used in both directions so that text round-trips: with a comma
        /// decimal separator, 2.5 shows as "2,5" and "2,5" parses back to 2.5.
        /// </summary>
        protected override string ToText(double value) => value.ToString(CultureInfo.CurrentCulture);

        protected override double FromText(string text) => double.Parse(text, CultureInfo.CurrentCulture);
    }

    internal class RibbonEditBoxIntegerItemBind : RibbonEditBoxItemBind<int>
    {
        public RibbonEditBoxIntegerItemBind(IPropertyLinker<int> textLinker, IPropertyLinker<bool> isEnabledLinker)
            : base(textLinker, isEnabledLinker, new IntegerValidation(false))
        {
        }

        protected override string ToText(int value) => value.ToString(CultureInfo.CurrentCulture);

        protected override int FromText(string text) => int.Parse(text, CultureInfo.CurrentCulture);
    }

    internal class RibbonEditBoxStringItemBind : RibbonEditBoxItemBind<string>
    {
        public RibbonEditBoxStringItemBind(IPropertyLinker<string> textLinker, IPropertyLinker<bool> isEnabledLinker)
            : base(textLinker, isEnabledLinker, new StringValidation())
        {
        }

        /// <summary>
        /// Strings pass through unchanged in both directions.
        /// </summary>
        protected override string ToText(string value) => value;

        protected override string FromText(string text) => text;
    }

    /// <summary>
    /// Quantities are shown and read in the units of the example value, as the control array's
    /// quantity editor does.
    /// </summary>
    internal class RibbonEditBoxQuantityItemBind : RibbonEditBoxItemBind<Quantity>
    {
        private readonly QuantityConversor m_conversor;

        public RibbonEditBoxQuantityItemBind(IPropertyLinker<Quantity> textLinker, IPropertyLinker<bool> isEnabledLinker, Quantity exampleValue)
            : base(textLinker, isEnabledLinker, new QuantityValidation(exampleValue))
        {
            // The converter is built from the same example value as the QuantityValidation, so
            // shown text, parsed text and validated text all use one set of units.
            m_conversor = new QuantityConversor(exampleValue, true);
        }

        protected override string ToText(Quantity value) => (string)m_conversor.Convert(value);

        protected override Quantity FromText(string text) => (Quantity)m_conversor.ConvertBack(text);
    }
}
