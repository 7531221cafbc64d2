using System;
using System.Globalization;
using System.Windows.Data;
using Bentley.Structural.Units;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Shows a plain value as text and reads the text back as the property's type. Empty text
    /// gives null, for nullable properties.
    /// </summary>
    public class PropertyDataValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : System.Convert.ToString(value, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            Type type = Nullable.GetUnderlyingType(targetType);
            if (type != null && string.IsNullOrEmpty(text))
                return null;
            return System.Convert.ChangeType(text, type ?? targetType, culture);
        }
    }

    /// <summary>
    /// Shows a quantity as text and reads text back as a quantity (bare numbers in default units).
    /// </summary>
    public class QuantityValueConverter : IValueConverter
    {
        private readonly Quantity mExampleValue;
        private readonly bool mShowUnits;

        public QuantityValueConverter(Quantity ExampleValue, bool ShowUnits)
        {
            mExampleValue = ExampleValue;
            mShowUnits = ShowUnits;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : ((Quantity)value).ToString(null, false, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Quantity.Parse((string)value, Quantity.ParseOptions.UseDefaultUnits, null, culture);
        }
    }
}
