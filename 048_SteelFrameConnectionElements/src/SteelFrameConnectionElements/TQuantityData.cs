/*
 * Holds a Quantity and serves it through every TBasicData view. Numbers written in are wrapped
 * with the global force and length units, and Guid writes are ignored.
 */
using Bentley.Structural.Units;
using System;

namespace SteelFrameConnectionElements
{
    public class TQuantityData : TBasicData
    {
        private Bentley.Structural.Units.Quantity FValue;

        protected override bool GetBoolean()
        {
            // Only values above MathEx.ZERO count as true, so unlike TDoubleData a negative
            // quantity reads as false.
            return FValue.ToDouble() > MathExtensions.MathEx.ZERO;
        }
        protected override double GetDouble()
        {
            return FValue.ToDouble();
        }
        protected override int GetInteger()
        {
            return (int)FValue.ToDouble();
        }
        protected override string GetString()
        {
            return FValue.ToString();
        }
        protected override Quantity GetQuantity()
        {
            return FValue;
        }
        protected override Guid GetGuid()
        {
            return Guid.Empty;
        }

        /// <summary>
        /// The number is wrapped with the force and length units current in GlobalUnitSystem at the
        /// time of this call.
        /// </summary>
        protected override void SetDouble(double Value)
        {
            FValue = Quantity.FromF_L(Value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
        protected override void SetBoolean(bool Value)
        {
            // A boolean is stored as a quantity of 1 or 0.
            FValue = Quantity.FromF_L(Value ? 1 : 0, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
        protected override void SetInteger(int Value)
        {
            FValue = Quantity.FromF_L(Value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
        protected override void SetString(string Value)
        {
            FValue = Quantity.Parse(Value);
        }
        protected override void SetQuantity(Quantity Value)
        {
            FValue = Value;
        }
        /// <summary>
        /// Guid writes are ignored, which leaves the quantity unchanged.
        /// </summary>
        protected override void SetGuid(Guid Value)
        {
        }

        public TQuantityData(Quantity Value)
        {
            FValue = Value;
        }
        public override bool IsEqual(TBasicData Data)
        {
            // The other holder is read through its Quantity view, so a TDoubleData is first
            // wrapped in the current global units before the comparison.
            return Data.asQuantity == FValue;
        }

        public Quantity Value
        {
            get
            {
                return FValue;
            }
        }
    }
}
