/*
 * Adapts a column's formatting delegate to a one-way WPF binding converter, so each cell value
 * passes through the delegate before it is displayed. DisplayTable attaches one to a column's
 * binding when that column's layout has a formatter.
 */
using General.ControlsBuilder.DisplayTable;
using System;
using System.Windows.Data;

namespace General.DesktopControls.DisplayTable
{
    public class DataFormatConverter : IValueConverter
    {
        #region Fields

        private readonly DataFormatterDelegate m_dataFormatter;

        #endregion Fields

        public DataFormatConverter(DataFormatterDelegate dataFormater)
        {
            m_dataFormatter = dataFormater;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Without a formatter, the value is shown unchanged.
            if (m_dataFormatter != null)
                return m_dataFormatter(value);

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
