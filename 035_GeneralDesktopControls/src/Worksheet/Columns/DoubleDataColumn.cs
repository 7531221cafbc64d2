/*
 * Presents a double property as text, using DoubleVariantValueConverter both for the binding's
 * display and for parsing typed text, with DoubleValidationRule checking input. Arithmetic
 * requested through RunDataValueOperation is done in double on the current value. Clipboard text
 * uses general numeric formatting instead of the converter's display form.
 */
using General.ControlsBuilder;
using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class DoubleDataColumn : TextBoxColumn
    {
        readonly IDynamicPropertyLinker<double> m_data;
        readonly DoubleVariantValueConverter m_converter;

        private double ConvertStringToDataValue(string value) { return m_converter.GetDataValue(value); }
        protected override IValueConverter GetValueConverter() { return m_converter; }

        protected override object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            // Signed negates the current value, needs no operand and is handled first. The text is
            // parsed before the switch, so the default case still needs a string the converter
            // accepts.
            if (Operator == DataValueOperatorType.Signed)
                return (DataValue(Item) * -1);
            // Double division follows IEEE rules, so Div by "0" gives infinity, or NaN for 0 / 0,
            // instead of throwing. Example: 10 with Sub "4" gives 6, and with Mult "2.5" gives 25.
            var value = ConvertStringToDataValue(Value);
            switch (Operator)
            {
                case DataValueOperatorType.Add:
                    return (DataValue(Item) + value);
                case DataValueOperatorType.Sub:
                    return (DataValue(Item) - value);
                case DataValueOperatorType.Mult:
                    return DataValue(Item) * value;
                case DataValueOperatorType.Div:
                    return DataValue(Item) / value;
                case DataValueOperatorType.Equal:
                    return (value);
                default:
                    return DataValue(Item);
            }
        }

        internal override object GetDataValueFromString(string Value) { return ConvertStringToDataValue(Value); }
        internal override string GetDisplayedDataValue(object Item)
        {
            if (GetDataValue(Item) != null)
            {
                // Null data yields null; otherwise the converter formats the double for display.
                return m_converter.GetDisplayValue(DataValue(Item));
            }
            return null;
        }
        internal override string GetClipboardFormatDataValue(object Item)
        {
            object value = GetDataValue(Item);
            if (value != null)
            {
                // "G" follows the current culture, and a null value gives an empty string here,
                // unlike the display path, which gives null.
                return ((double)value).ToString("G");
            }
            else
            {
                return string.Empty;
            }
        }

        protected override DataColumnValueType GetDataType() { return DataColumnValueType.Double; }
        protected override System.Windows.Controls.ValidationRule GetValidationRule(bool IsNullable) { return new DoubleValidationRule(IsNullable); }

        internal override object GetDataValue(object Item) { return m_data.GetObjectValue(Item); }
        internal override void SetDataValue(object Item, object Value) { m_data.SetValue(Item, Value); }

        public DoubleDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<double> linkedData)
            :base(Name, Title, Width, help, CellTextAligment, Readonly)
        { 
            m_data = linkedData;
            m_converter = new DoubleVariantValueConverter();
        }

        /// <summary>
        /// Unboxes the linker value, so the stored value must be a double.
        /// </summary>
        public double DataValue(object Item) { return (double)GetDataValue(Item); }
    }
}
