/*
 * Turns a bound bool into TextWrapping, Wrap for true and NoWrap for false; it converts one way
 * only.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace General.DesktopControls.TextboxWithPopup
{
    internal class BoolToWrappingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a non-null bool, or the cast throws.
            return (bool)value == true ? TextWrapping.Wrap : TextWrapping.NoWrap;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
