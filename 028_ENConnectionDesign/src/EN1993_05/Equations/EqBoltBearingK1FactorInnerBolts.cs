/*
 * Computes the inner-bolt k1 factor, which depends only on the spacing p_2 relative to the hole
 * diameter d_0 and is capped at 2.5. The scaled overload multiplies the capped value by
 * TimesFactor; the unscaled one returns it as is and logs with a factor of 1. The log line is
 * written only when logging is active and shows the formula first with symbols, then with
 * formatted lengths.
 */
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Table 3.4, EN 1993-1-8:2005
    /// </summary>
    public class EqBoltBearingK1FactorInnerBolts : EqEquation
    {
        /// <summary>
        /// Calculates k1 factor for inner bolts rows
        /// </summary>
        /// <param name="p_2"></param>
        /// <param name="d_0">Hole diameter</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double p_2, double d_0)
        {
            // Example: p_2 = 60 and d_0 = 22 give 1.4*60/22 - 1.7 ≈ 2.12, under the cap. With p_2
            // = 80 the term is ≈ 3.39, so 2.5 is used. When p_2/d_0 is below about 1.21 the term
            // is negative, and it is returned as is.
            double result = TimesFactor * MathEx.Min(1.4 * p_2 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorInnerBolts.WriteToLog(TimesFactor, p_2, d_0, result);
            return result;
        }

        public static double Calc(double p_2, double d_0)
        {
            double result = MathEx.Min(1.4 * p_2 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorInnerBolts.WriteToLog(1, p_2, d_0, result);
            return result;
        }

        #region Logging Methods

        // EN 1993-1-8, Table 3.4
        private static void WriteToLog(double TimesFactor, double p_2, double d_0, double Result)
        {
            // The factor appears in the logged expression only when MustApplyTimesFactor says so;
            // the early return prevents a second, unscaled entry.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(1.4*{8}/{9} - 1.7, 2.5)) = {7} * (min(1.4*{10}/{11} - 1.7, 2.5)) = {5}{12}{5}",
                    new string[13] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270), TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT),
                        Nomenclature.DisplayName(Symbol.P_2), Nomenclature.DisplayName(Symbol.D_0), p_2.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), 
                        d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT) }, "pt. 1-8 Table 3.4", EQuationPriority.Low);

                return;
            }

            AddEquationToLog(
                "{6} = min(1.4*{7}/{8} - 1.7, 2.5) = min(1.4*{9}/{10} - 1.7, 2.5) = {5}{11}{5}",
                new string[12] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270), Nomenclature.DisplayName(Symbol.P_2),
                    Nomenclature.DisplayName(Symbol.D_0), p_2.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                    Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT) }, "pt. 1-8 Table 3.4", EQuationPriority.Low);
        }
        #endregion
    }
}
