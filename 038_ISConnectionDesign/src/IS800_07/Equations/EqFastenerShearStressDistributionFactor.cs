/*
 * Computes a unitless factor from two edge distances as 0.7 + 0.3*c_2/(1.5*c_1), capped at 1.0 and
 * optionally scaled. When logging is active, it writes the formula with names and values to the
 * equation log. Both Calc overloads evaluate the same expression and share one log writer.
 */
using ConnectionDesignFramework.Design;
using System.Linq;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearStressDistributionFactor : EqEquation
    {
        #region (Calculations)
        /// <summary>
        /// Both formats write the comma inside min(...) as the escape \x2C. They log at Medium
        /// priority with a source reference, and show c_1 and c_2 with the thickness data type
        /// while the result is unitless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_2, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(0.7 + 0.3*{8}/(1.5*{9})\x2C 1.0)) = {7} * (min(0.7 + 0.3*{10}/(1.5*{11})\x2C 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_StressDistributionFactor),
                    TimesFactor.ToSmartString(DataType.UNITLESS_QUANTITY),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.EdgeDistanceDirection2),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.EdgeDistanceDirection1),
                    c_2.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    c_1.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UNITLESS_QUANTITY) }, "[EC2-4] Eq. 7.44", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min(0.7 + 0.3*{7}/(1.5*{8})\x2C 1.0) = min(0.7 + 0.3*{9}/(1.5*{10})\x2C 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_StressDistributionFactor),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.EdgeDistanceDirection2),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.EdgeDistanceDirection1),
                    c_2.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    c_1.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UNITLESS_QUANTITY) }, "[EC2-4] Eq. 7.44", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double c_2, double c_1)
        {
            // The cap is applied before the multiplier, so a factor above 1 can push the result
            // past 1.0. Example: c_2 = 75 and c_1 = 100 give 0.3*75/150 = 0.15, so the factor is
            // 0.85. Any c_2 of at least 1.5*c_1 reaches the cap of 1.0.
            double Result = TimesFactor * MathEx.Min(0.7 + 0.3 * c_2 / (1.5 * c_1), 1.0);

            if (IsLogginActive()) WriteToLog(TimesFactor, c_2, c_1, Result);

            return Result;
        }
        public static double Calc(double c_2, double c_1)
        {
            // A c_1 of zero makes the quotient infinite or NaN in double arithmetic before the cap
            // is applied.
            double Result = MathEx.Min(0.7 + 0.3 * c_2 / (1.5 * c_1), 1.0);

            if (IsLogginActive()) WriteToLog(1, c_2, c_1, Result);

            return Result;
        }
        #endregion
    }
}
