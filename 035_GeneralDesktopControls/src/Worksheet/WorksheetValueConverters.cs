using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Data;
using Bentley.Structural.Units;
using General.Core;

namespace General.DesktopControls
{
    /// <summary>
    /// Shows an integer as text and reads text back as an integer; blank text reads back as null.
    /// </summary>
    public class IntegerValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : System.Convert.ToString(value, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            return System.Convert.ToInt32(text, culture);
        }
    }

    /// <summary>
    /// Shows a double as text and reads text back as a double (current culture); blank text reads
    /// back as null.
    /// </summary>
    public class DoubleVariantValueConverter : IValueConverter
    {
        public double GetDataValue(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.CurrentCulture);
        }

        public string GetDisplayValue(double value)
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : GetDisplayValue(System.Convert.ToDouble(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            return GetDataValue(text);
        }
    }

    /// <summary>
    /// Shows a quantity in the unit of ExampleValue (with the unit text when ShowUnits) and reads
    /// text back as QuantityValidation accepts it: a bare number or an arithmetic formula counts
    /// in ExampleValue's unit, other text is parsed with its own unit. Blank text reads back as null.
    /// </summary>
    public class QuantityVariantValueConverter : IValueConverter
    {
        private readonly bool m_showUnits;

        public QuantityVariantValueConverter(Quantity ExampleValue, bool ShowUnits)
        {
            this.ExampleValue = ExampleValue;
            m_showUnits = ShowUnits;
        }

        public Quantity ExampleValue { get; private set; }

        public Quantity ToValue(string Value)
        {
            double number;
            if (!double.TryParse(Value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                Quantity quantity;
                if (Quantity.TryParse(Regex.Replace(Value, "Hz", "1/s", RegexOptions.IgnoreCase), ExampleValue.GetParseOption(), out quantity))
                {
                    return quantity;
                }
                number = new CEquationCalculator().Assemble(new EquationParser().Parse(Value).Root).Calculate();
            }
            return Quantity.Parse(number.ToString("R", CultureInfo.CurrentCulture) + " " + ExampleValue.UserUnitString(),
                                  ExampleValue.GetParseOption(), null, CultureInfo.CurrentCulture);
        }

        public string ToDisplayValue(object Value)
        {
            Quantity quantity = ((Quantity)Value).TransformedTo(ExampleValue);
            return m_showUnits ? quantity.ToString() : quantity.Value.ToString(CultureInfo.CurrentCulture);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : ToDisplayValue(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            return ToValue(text);
        }
    }

    class QuantityValidationRule : ValidationRule
    {
        private readonly QuantityValidation m_quantityValidation;

        public QuantityValidationRule(Quantity ExampleValue, bool IsNullable)
        {
            m_quantityValidation = new QuantityValidation(ExampleValue, IsNullable);
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_quantityValidation.Validate(value);
        }
    }

    /// <summary>
    /// Fails with the message last assigned, until cleared.
    /// </summary>
    class CustomValidationRule : ValidationRule
    {
        private string m_errorMessage;

        public void AssignErrorValidation(string Message)
        {
            m_errorMessage = Message;
        }

        public void ClearValidation()
        {
            m_errorMessage = null;
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_errorMessage == null ? ValidationResult.ValidResult : new ValidationResult(false, m_errorMessage);
        }
    }
}
