/*
 * Holds an int and serves it through every TBasicData view. Writes through other views convert
 * into the int.
 */
using System;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements
{
    public class TIntegerData : TBasicData
    {
        private int FValue;

        protected override bool GetBoolean()
        {
            // Any non-zero value reads as true, including negatives.
            return FValue != 0;
        }
        protected override double GetDouble()
        {
            return FValue;
        }
        protected override int GetInteger()
        {
            return FValue;
        }
        protected override string GetString()
        {
            return FValue.ToString();
        }
        protected override Quantity GetQuantity()
        {
            return Quantity.FromF_L(FValue, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
        protected override Guid GetGuid()
        {
            return Guid.Empty;
        }

        protected override void SetDouble(double Value)
        {
            // The cast drops the fraction: 3.7 stores 3 and -3.7 stores -3.
            FValue = (int)Value;
        }
        protected override void SetBoolean(bool Value)
        {
            FValue = Value ? 1 : 0;
        }
        protected override void SetInteger(int Value)
        {
            FValue = Value;
        }
        protected override void SetString(string Value)
        {
            // Int32.Parse throws on text such as "3.5" or "abc".
            FValue = Int32.Parse(Value);
        }
        protected override void SetQuantity(Quantity Value)
        {
            // The quantity's numeric value is truncated the same way, so 3.7 stores 3.
            FValue = (int)Value.ToDouble();
        }
        protected override void SetGuid(Guid Value)
        {
            FValue = Value == Guid.Empty ? 0 : 1;
        }

        public TIntegerData(int Value)
        {
            FValue = Value;
        }
        public override bool IsEqual(TBasicData Data)
        {
            // Integer views are compared, so a TDoubleData of 5.8 equals a TIntegerData of 5,
            // because 5.8 reads as 5.
            return Data.asInteger == FValue;
        }

        public int Value
        {
            get
            {
                return FValue;
            }
        }
    }
}
