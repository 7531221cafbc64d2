/*
 * Presents an int property as text, with IntegerValueConverter for the binding's display,
 * IntegerValidationRule for input, and Convert.ToInt32 for parsing typed text. Display and
 * clipboard text come from the inherited path, which uses the value's ToString.
 */
using General.ControlsBuilder;
using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class IntDataColumn : TextBoxColumn
    {
        readonly IDynamicPropertyLinker<int> m_data;
        readonly IntegerValueConverter m_converter;

        private int ConvertStringToDataValue(string Value)
        {
            // Convert.ToInt32 follows the current culture, returns 0 for a null string, and throws
            // FormatException for text such as "2.5" and OverflowException outside the int range.
            return Convert.ToInt32(Value);
        }
        
        internal override object GetDataValueFromString(string Value) { return ConvertStringToDataValue(Value); }
        protected override IValueConverter GetValueConverter() { return m_converter; }

        protected override object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            // Signed needs no operand and is handled first. Parsed before the switch, so the
            // default case still throws on text Convert.ToInt32 rejects.
            if (Operator == DataValueOperatorType.Signed)
                return (DataValue(Item) * -1);
            // Arithmetic stays in int: 7 with Div "2" gives 3, Div "0" throws
            // DivideByZeroException, and Signed turns -5 into 5.
            var value = ConvertStringToDataValue(Value);
            switch (Operator)
            {
                case DataValueOperatorType.Add:
                    return DataValue(Item) + value;
                case DataValueOperatorType.Sub:
                    return DataValue(Item) - value;
                case DataValueOperatorType.Mult:
                    return DataValue(Item) * value;
                case DataValueOperatorType.Div:
                    return DataValue(Item) / value;
                case DataValueOperatorType.Equal:
                    return value;
                default:
                    return DataValue(Item);
            }
        }

        protected override DataColumnValueType GetDataType() { return DataColumnValueType.Int; }
        protected override ValidationRule GetValidationRule(bool IsNullable) { return new IntegerValidationRule(IsNullable); }

        internal override object GetDataValue(object Item) { return m_data.GetObjectValue(Item); }
        internal override void SetDataValue(object Item, object Value) { m_data.SetValue(Item, Value); }

        public IntDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<int> linkedData)
            :base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
            m_converter = new IntegerValueConverter();
        }

        public int DataValue(object Item) { return (int)GetDataValue(Item); }
    }
}
