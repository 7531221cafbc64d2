/*
 * Holds a string and parses it on every non-string read, so a read can throw when the text does
 * not fit the requested type. Writes store each value's ToString text.
 */
using Bentley.Structural.Units;
using System;

namespace SteelFrameConnectionElements
{
    public class TStringData : TBasicData
    {
        private string FValue;

        protected override bool GetBoolean()
        {
            // Boolean.Parse accepts only "True" or "False" text, ignoring case, so "1" throws. A
            // null value throws from every parse in this class.
            return Boolean.Parse(FValue);
        }
        protected override double GetDouble()
        {
            // Double.Parse and the ToString calls in the setters both use the current culture, so
            // a round trip through text depends on the culture staying the same.
            return Double.Parse(FValue);
        }
        protected override int GetInteger()
        {
            // Int32.Parse rejects fractional text: "2.5" throws.
            return Int32.Parse(FValue);
        }
        protected override string GetString()
        {
            return FValue;
        }
        protected override Quantity GetQuantity()
        {
            return Quantity.Parse(FValue);
        }
        protected override Guid GetGuid()
        {
            return Guid.Parse(FValue);
        }

        protected override void SetDouble(double Value)
        {
            FValue = Value.ToString();
        }
        protected override void SetBoolean(bool Value)
        {
            FValue = Value.ToString();
        }
        protected override void SetInteger(int Value)
        {
            FValue = Value.ToString();
        }
        protected override void SetString(string Value)
        {
            FValue = Value;
        }
        protected override void SetQuantity(Quantity Value)
        {
            FValue = Value.ToString();
        }
        protected override void SetGuid(Guid Value)
        {
            FValue = Value.ToString();
        }

        public TStringData(string Value)
        {
            FValue = Value;
        }
        public override bool IsEqual(TBasicData Data)
        {
            // Text is compared exactly and case-sensitively. A TDoubleData of 2.50 reads as "2.5",
            // so it matches "2.5" but not "2.50".
            return Data.asString == FValue;
        }
        public string Value
        {
            get
            {
                return FValue;
            }
        }
    }
}
