/*
 * Returns the fixed imperfection factor alpha = 0.76, optionally multiplied by a factor, and
 * records it in the calculation log when logging is active. Only the factor can change the value;
 * there is no other input.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPlateLTBImperfectionFactor : EqEquation
    {
        #region "Private Methods"

        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factor variant prints the product and the result. The plain variant prints only
            // the constant and never shows Result, so it is accurate only while Calc without a
            // factor returns exactly 0.76.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.76) = {7} * (0.76) = {5}{8}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_alpha), TimesFactor.ToSmartString(), Result.ToSmartString() }, "[EC3-1] Table 6.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.76", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_alpha) }, "[EC3-1] Table 6.3", EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor * 0.76;
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            double Result = 0.76;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }

        #endregion
    }
}
