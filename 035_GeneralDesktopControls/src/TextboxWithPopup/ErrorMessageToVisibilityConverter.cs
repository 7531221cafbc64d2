/*
 * Reports as a bool whether an error message is present, for one-way binding.
 */
using System;
using System.Windows.Data;

namespace General.DesktopControls.TextboxWithPopup
{
    /// <summary>
    /// Converts error TextBlock contetn to visibility true/false.
    /// </summary>
    public class ErrorMessageToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null, empty or non-string values give false, and any other text gives true; the
            // result is a bool rather than a Visibility value.
            if (String.IsNullOrEmpty(value as string))
            {
                return false;
            }

            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
