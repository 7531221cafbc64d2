/*
 * Holds a Guid. Only the string, boolean and Guid views carry its content; the numeric views
 * return 0.
 */
using Bentley.Structural.Units;
using System;

namespace SteelFrameConnectionElements
{
    public class TGuidData : TBasicData
    {
        private System.Guid FValue;

        protected override bool GetBoolean()
        {
            // Any non-empty Guid reads as true.
            return FValue != Guid.Empty;
        }
        protected override double GetDouble()
        {
            return 0;
        }
        protected override Quantity GetQuantity()
        {
            return Quantity.FromF_L(0, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
        protected override Guid GetGuid()
        {
            return FValue;
        }
        protected override int GetInteger()
        {
            return 0;
        }
        protected override string GetString()
        {
            return FValue.ToString();
        }

        /// <summary>
        /// Writing a boolean, double, Quantity or integer resets the value to Guid.Empty whatever
        /// is passed, so asBoolean = true still clears it.
        /// </summary>
        protected override void SetBoolean(bool Value)
        {
            FValue = Guid.Empty;
        }
        protected override void SetDouble(double Value)
        {
            FValue = Guid.Empty;
        }
        protected override void SetQuantity(Quantity Value)
        {
            FValue = Guid.Empty;
        }
        protected override void SetGuid(Guid Value)
        {
            FValue = Value;
        }
        protected override void SetInteger(int Value)
        {
            FValue = Guid.Empty;
        }
        protected override void SetString(string Value)
        {
            // Guid.Parse throws on text that is not a Guid.
            FValue = Guid.Parse(Value);
        }

        public TGuidData(Guid Value)
        {
            FValue = Value;
        }
        public override bool IsEqual(TBasicData Data)
        {
            // A TStringData holding a Guid's text matches after parsing. Numeric holders read as
            // Guid.Empty, so they match only an empty TGuidData.
            return Data.asGuid == FValue;
        }

        public Guid Value
        {
            get
            {
                return FValue;
            }
        }
    }

}
