using System;
using System.Windows;
using System.Windows.Data;

namespace General.DesktopControls.Backstage
{
    /// <summary>
    /// A Utility class that converts a string to Visibility values
    /// </summary>
    public class EmptyStringToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// This method converts a empty string to a Visilibilty Collapsed value
        /// or to a Visibility.Visible value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>a Visibily value</returns>
        public object Convert(object value, Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // Any non-string value, null included, counts as empty and collapses. A
            // whitespace-only string stays Visible.
            if (string.IsNullOrEmpty(value as string))
                return Visibility.Collapsed;
            else
                return Visibility.Visible;
        }

        /// <summary>
        /// Converts back a Visibilty value to a string. Throws an <see cref="InvalidOperationException"/>
        /// since this method is not used, 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>A string value</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: a two-way binding using this converter throws when the target pushes a
            // value back.
            throw new InvalidOperationException("This converter does not convert back");
        }
    }
}
