using System.Globalization;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Text editors hold the string itself, so both directions pass the value through.
    /// </summary>
    internal class StringConversor : IConversor
    {
        public object Convert(object value)
        {
            return value;
        }

        public object ConvertBack(object value)
        {
            return value;
        }
    }

    /// <summary>
    /// Quantity shown as text and text read back as a quantity, as the property editor's
    /// QuantityValueConverter does.
    /// </summary>
    internal class QuantityConversor : IConversor
    {
        private readonly QuantityValueConverter m_converter;

        public QuantityConversor(Quantity exampleValue, bool showUnits)
        {
            m_converter = new QuantityValueConverter(exampleValue, showUnits);
        }

        public object Convert(object value)
        {
            return m_converter.Convert(value, typeof(string), null, CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value)
        {
            return m_converter.ConvertBack(value, typeof(Quantity), null, CultureInfo.CurrentCulture);
        }
    }
}
