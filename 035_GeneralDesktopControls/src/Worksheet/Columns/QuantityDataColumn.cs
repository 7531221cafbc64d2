/*
 * Presents a Quantity property as text, converting through a QuantityVariantValueConverter and
 * checking input with a QuantityValidationRule, both built from an example value in
 * InitializeData. That call must come before any parsing, display, validation or example-value
 * default, since converter and validator are null until then. The example value also supplies the
 * unit string shown in the column heading and the target that clipboard values are transformed to.
 */
using Bentley.Structural.Units;
using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class QuantityDataColumn : TextBoxColumn
    {
        readonly General.ControlsBuilder.IDynamicPropertyLinker<Quantity> m_data;

        /// <summary>
        /// Created only by InitializeData; GetHeadingTag tests it for null and otherwise falls back
        /// to the default value's unit.
        /// </summary>
        QuantityVariantValueConverter mConverter;
        QuantityValidationRule mValidator;


        Quantity ConvertStringToDataValue(string Value)
        {
            if (String.IsNullOrEmpty(Value))
            {
                // Empty text parses to the example value rather than null; whitespace-only text is
                // not caught here and goes to the converter.
                return mConverter.ExampleValue;
            }

            return mConverter.ToValue(Value);
        }

        internal override object GetDataValueFromString(string Value) { return ConvertStringToDataValue(Value); }
        internal override string GetDisplayedDataValue(object Item)
        {
            if (GetDataValue(Item) != null)
            {
                return mConverter.ToDisplayValue(GetDataValue(Item));
            }
            return null;
        }
        internal override string GetClipboardFormatDataValue(object Item)
        {
            object value = GetDataValue(Item);
            if (value != null)
            {
                var quantity = (Quantity)value;
                // The value is transformed against the example value, then only its bare number is
                // copied, with no unit text.
                quantity = quantity.TransformedTo(mConverter.ExampleValue);
                return quantity.Value.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        protected override DataColumnValueType GetDataType() { return DataColumnValueType.Quantity; }
        protected override IValueConverter GetValueConverter() { return mConverter; }
        protected override string GetHeadingTag()
        {
            if (mConverter != null)
            {
                return mConverter.ExampleValue.UserUnitString(true);
            }
            else
            {
                var defaultValue = (Quantity)DefaultValue;
                return defaultValue.UserUnitString(true);
            }
        }
        /// <summary>
        /// IsNullable is ignored; nullability was fixed when InitializeData built the validator.
        /// </summary>
        protected override ValidationRule GetValidationRule(bool IsNullable) { return mValidator; }

        protected override object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            switch (Operator)
            {
                case DataValueOperatorType.Add:
                    return DataValue(Item) + ConvertStringToDataValue(Value);
                case DataValueOperatorType.Sub:
                    return DataValue(Item) - ConvertStringToDataValue(Value);
                case DataValueOperatorType.Mult:
                    return DataValue(Item) * Convert.ToDouble(Value);
                case DataValueOperatorType.Div:
                    return DataValue(Item) / Convert.ToDouble(Value);
                case DataValueOperatorType.Equal:
                    return ConvertStringToDataValue(Value);
                case DataValueOperatorType.Signed:
                    return DataValue(Item) * -1.0;
                default:
                    return DataValue(Item);
            }
        }

        internal override object GetDataValue(object Item) { return m_data.GetObjectValue(Item); }
        internal override void SetDataValue(object Item, object Value) { m_data.SetValue(Item, Value); }

        public QuantityDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly,
                                    General.ControlsBuilder.IDynamicPropertyLinker<Quantity> linkedData)
            :base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        public void InitializeData(Quantity ExampleValue, bool ShowUnits, bool IsNullable)
        {
            mConverter = new QuantityVariantValueConverter(ExampleValue, ShowUnits);
            mValidator = new QuantityValidationRule(ExampleValue, IsNullable);
        }

        public void AssignDefaultValue(object Value, bool IsPointer)
        {
            // Checks run in order: a Quantity is stored as is, a non-empty string is parsed as a
            // persistence string, and anything else becomes null when IsPointer is true or the
            // example value otherwise.
            if (Value is Quantity)
            {
                DefaultValue = Value;
            }
            else if (Value is String && !String.IsNullOrEmpty((String)Value))
            {
                DefaultValue = Quantity.ParsePersistenceString((String)Value);
            }
            else
            {
                if (IsPointer == true)
                {
                    DefaultValue = null;
                }
                else
                {
                    DefaultValue = mConverter.ExampleValue;
                }
            }
        }

        public Quantity DataValue(object Item) { return (Quantity)GetDataValue(Item); }
    }
}
