/*
 * Holds a double and serves it through every TBasicData view. Writes through other views convert
 * into the double, and some of those conversions lose information.
 */
using Bentley.Structural.Units;
using MathExtensions;
using System;

namespace SteelFrameConnectionElements
{
    public class TDoubleData : TBasicData
    {
        private double FValue;

        protected override bool GetBoolean()
        {
            // Only magnitudes above MathEx.ZERO count as true, so values within that tolerance of
            // zero read as false.
            return Math.Abs(FValue) > MathEx.ZERO;
        }
        protected override double GetDouble()
        {
            return FValue;
        }
        protected override int GetInteger()
        {
            // The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
            return (int)FValue;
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
            FValue = Value;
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
            // Double.Parse uses the current culture and throws on text that is not a number.
            FValue = Double.Parse(Value);
        }
        protected override void SetQuantity(Quantity Value)
        {
            FValue = Value.ToDouble();
        }
        protected override void SetGuid(Guid Value)
        {
            // Any non-empty Guid stores 1 and an empty Guid stores 0; the Guid itself is not kept.
            FValue = Value == Guid.Empty ? 0 : 1;
        }

        public TDoubleData(double Value)
        {
            FValue = Value;
        }
        public override bool IsEqual(TBasicData Data)
        {
            // Equal when the other holder's double view is within MathEx.ZERO of this value.
            return Math.Abs(Data.asDouble - FValue) < MathEx.ZERO ;
        }

        public double Value
        {
            get
            {
                return FValue;
            }
        }
    }
}
