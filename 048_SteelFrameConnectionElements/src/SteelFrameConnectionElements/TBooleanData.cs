/*
 * Provides two constant holders, one for true and one for false. Each getter returns a fixed
 * value: 1 or 0 as a number, the framework's True or False string, a Quantity of 1 or 0 in the
 * global force and length units, and an empty Guid. Every setter does nothing, so assignments
 * through the as-properties are silently dropped and the holder never changes.
 */
using Bentley.Structural.Units;
using System;

namespace SteelFrameConnectionElements
{
    public class TBooleanTRUE : TBasicData
    {
        protected override bool GetBoolean()
        {
            return true;
        }
        protected override double GetDouble()
        {
            return 1;
        }
        protected override int GetInteger()
        {
            return 1;
        }
        protected override string GetString()
        {
            return System.Boolean.TrueString;
        }
        protected override Quantity GetQuantity()
        {
            // The Quantity is rebuilt on each read from the current global units, so its units
            // follow any later change to GlobalUnitSystem.
            return Quantity.FromF_L(1, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
        protected override Guid GetGuid()
        {
            return Guid.Empty;
        }

        /// <summary>
        /// These empty setters keep the value fixed: asBoolean = false on a TBooleanTRUE still
        /// reads back true.
        /// </summary>
        protected override void SetDouble(double Value)
        {
        }
        protected override void SetBoolean(bool Value)
        {
        }
        protected override void SetInteger(int Value)
        {
        }
        protected override void SetString(string Value)
        {
        }
        protected override void SetQuantity(Quantity Value) 
        { 
        }
        protected override void SetGuid(Guid Value) 
        { 
        }

        /// <summary>
        /// This matches any holder whose boolean view is true, such as a TIntegerData of 5 or a
        /// TStringData holding "True". A TStringData holding "1" throws inside Boolean.Parse
        /// instead.
        /// </summary>
        public override bool IsEqual(TBasicData Data)
        {
            return Data.asBoolean;
        }
    }

    public class TBooleanFALSE : TBasicData
    {
        protected override bool GetBoolean()
        {
            return false;
        }
        protected override double GetDouble()
        {
            return 0;
        }
        protected override int GetInteger()
        {
            return 0;
        }
        protected override string GetString()
        {
            return System.Boolean.FalseString;
        }
        protected override Quantity GetQuantity()
        {
            return Quantity.FromF_L(0, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
        protected override Guid GetGuid()
        {
            return Guid.Empty;
        }

        protected override void SetDouble(double Value)
        {
        }
        protected override void SetBoolean(bool Value)
        {
        }
        protected override void SetInteger(int Value)
        {
        }
        protected override void SetString(string Value)
        {
        }
        protected override void SetQuantity(Quantity Value) { }
        protected override void SetGuid(Guid Value) { }

        /// <summary>
        /// This is the mirror of the TRUE case: it matches any holder whose boolean view is false,
        /// such as a TIntegerData of 0 or a TGuidData holding Guid.Empty.
        /// </summary>
        public override bool IsEqual(TBasicData Data)
        {
            return !Data.asBoolean;
        }
    }
}
