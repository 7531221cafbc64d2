/*
 * Computes the inner-bolt k1 factor from the spacing p_1 and the hole diameter d_0 as the smaller
 * of 1.4*p_1/d_0 - 1.7 and 2.5, optionally scaled by TimesFactor. It follows the same formula and
 * control flow as the p_2 variant, differing in the symbol logged and in the reference argument
 * passed to the log.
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
    public class EqBoltBearingK1FactorInnerBoltsHzal : EqEquation
    {
        public static double Calc(double TimesFactor, double p_1, double d_0)
        {
            // Example: p_1 = 50 and d_0 = 18 give 1.4*50/18 - 1.7 ≈ 2.19; with TimesFactor 3 the
            // result is ≈ 6.57.
            double result = TimesFactor * MathEx.Min(1.4 * p_1 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorInnerBoltsHzal.WriteToLog(TimesFactor, p_1, d_0, result);
            return result;
        }

        public static double Calc(double p_1, double d_0)
        {
            double result = MathEx.Min(1.4 * p_1 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorInnerBoltsHzal.WriteToLog(1, p_1, d_0, result);
            return result;
        }

        #region Logging Methods

        // EN 1993-1-8, Table 3.4
        private static void WriteToLog(double TimesFactor, double p_1, double d_0, double Result)
        {
            // Chooses between logging the scaled expression and the plain one, so only one entry
            // is written per call.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(1.4*{8}/{9} - 1.7, 2.5)) = {7} * (min(1.4*{10}/{11} - 1.7, 2.5)) = {5}{12}{5}",
                    new string[13] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270), TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT),
                        Nomenclature.DisplayName(Symbol.P_1), Nomenclature.DisplayName(Symbol.D_0), p_1.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), 
                        d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT) }, 4, EQuationPriority.Low);

                return;
            }

            AddEquationToLog(
                "{6} = min(1.4*{7}/{8} - 1.7, 2.5) = min(1.4*{9}/{10} - 1.7, 2.5) = {5}{11}{5}",
                new string[12] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270), Nomenclature.DisplayName(Symbol.P_1),
                    Nomenclature.DisplayName(Symbol.D_0), p_1.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                    Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT) }, 4, EQuationPriority.Low);
        }
        #endregion
    }
}
