using System;
using System.ComponentModel;
using System.Globalization;

namespace General.ControlsBuilder.DisplayTable
{
    /// <summary>
    /// Turns filter text into a QuantityFilterColumn and back, so table filters can parse typed values.
    /// </summary>
    public class QuantityFilterColumnConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
                return QuantityFilterColumn.Parse(text);

            return base.ConvertFrom(context, culture, value);
        }
    }
}
