/*
 * Converts each base value to an ASD factor by dividing 1.50 by it, rounding to two decimals and
 * taking the reciprocal, and overrides a few getters with fixed values that skip this conversion.
 */
using System;

namespace AISCSpecifications.AISC341
{
    public class AISCSeismicFactorsASD : AISCSeismicFactors
    {
        private static double RoundDenominator(double Value)
        {
            // For 0.9: 1.50/0.9 = 1.6667, rounded to 1.67, giving 1/1.67 ≈ 0.599; 1.0 gives 1/1.5
            // ≈ 0.667.
            var Denominator = Math.Round(1.50 / Value, 2);

            return 1.0 / Denominator;
        }

        protected override string GetDescription()
        {
            return "ASD";
        }

        protected override double ApplyFactor(double Value)
        {
            return RoundDenominator(Value);
        }

        // Page 16-10 above "Commentary"; this value is not rounded
        protected override double GetPhiPc()
        {
            return 0.6;
        }

        protected override double GetAlpha()
        {
            return 1.6;
        }

        protected override double GetPhiForDuctileLimitStates(MomentFrameType frameType)
        {
            // Table D2.2 page 16-134
            return frameType == MomentFrameType.OMF ? 1.67 : 1.50;
        }

        protected override int GetNomenclatureIndex()
        {
            return 1; // OMEGA
        }
    }
}
