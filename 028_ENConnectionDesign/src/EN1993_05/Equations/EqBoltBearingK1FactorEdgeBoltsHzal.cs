/*
 * Computes the edge-bolt k1 factor from e_1, d_0 and p_1, always as the min of an edge term, a
 * spacing term and the 2.5 cap; there is no single-line branch. Both overloads share one logger,
 * and the unscaled one passes 1 as the factor. Log entries are written at Low priority.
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
    public class EqBoltBearingK1FactorEdgeBoltsHzal : EqEquation
    {
        public static double Calc(double TimesFactor, double e_1, double d_0, double p_1)
        {
            // Example: e_1 = 40, p_1 = 60 and d_0 = 22 give 2.8*40/22 - 1.7 ≈ 3.39 and 1.4*60/22 -
            // 1.7 ≈ 2.12, so 2.12 governs. With TimesFactor 2 the method returns ≈ 4.24.
            double result = TimesFactor * MathEx.Min(2.8 * e_1 / d_0 - 1.7, 1.4 * p_1 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorEdgeBoltsHzal.WriteToLog(TimesFactor, e_1, d_0, p_1, result);

            return result;
        }

        public static double Calc(double e_1, double d_0, double p_1)
        {
            double result = MathEx.Min(2.8 * e_1 / d_0 - 1.7, 1.4 * p_1 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorEdgeBoltsHzal.WriteToLog(1, e_1, d_0, p_1, result);

            return result;
        }

        #region Logging Methods

        // EN 1993-1-8, Table 3.4
        private static void WriteToLog(double TimesFactor, double e_1, double d_0, double p_1, double Result)
        {
            // When the factor is to be shown, both the symbolic and the numeric parts carry it.
            // The return stops the plain form from also being logged, so each call writes one
            // entry.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (min(2.8*{8}/{9} - 1.7, 1.4*{10}/{9} - 1.7, 2.5)) = {7} * (min(2.8*{11}/{12} - 1.7, 1.4*{13}/{12} - 1.7, 2.5)) = {5}{14}{5}",
                new string[15] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270),
                    TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Nomenclature.DisplayName(Symbol.E_1), Nomenclature.DisplayName(Symbol.D_0),
                    Nomenclature.DisplayName(Symbol.P_1), e_1.ToSmartString(DataType.LENGTH, lead: "{2}[", trail:"]{2}"), d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                p_1.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT)}, 4, EQuationPriority.Low);
                return;
            }

            AddEquationToLog(
                "{6} = min(2.8*{7}/{8} - 1.7, 1.4*{9}/{8} - 1.7, 2.5) = min(2.8*{10}/{11} - 1.7, 1.4*{12}/{11} - 1.7, 2.5) = {5}{13}{5}",
                new string[14] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270),
                    Nomenclature.DisplayName(Symbol.E_1), Nomenclature.DisplayName(Symbol.D_0), Nomenclature.DisplayName(Symbol.P_1),
                    e_1.ToSmartString(DataType.LENGTH, lead: "{2}[", trail:"]{2}"), d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                p_1.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT)}, 4, EQuationPriority.Low);

        }
        #endregion
    }
}
