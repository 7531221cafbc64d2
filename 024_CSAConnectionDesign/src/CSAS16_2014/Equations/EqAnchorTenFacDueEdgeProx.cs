/*
 * Computes a tension modification factor from the minimum edge distance as 0.7 + 0.3 × c_amin /
 * (1.5 × h_ef), optionally scaled by TimesFactor. When logging is active it logs the factor under
 * "Eq. D.11". Both Calc overloads compute first and then call WriteToLog, passing 1 as the factor
 * when none is given. The result is a plain number, so it is logged without a unit type, while
 * c_amin and h_ef are logged as lengths.
 */
using CSAConnectionDesign;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTenFacDueEdgeProx : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double c_amin, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.7 + 0.3*{8}/(1.5*{9})) = {7} * (0.7 + 0.3*{10}/(1.5*{11})) = {5}{12}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ed_N),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a_min),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    c_amin.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Eq. D.11",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.7 + 0.3*{7}/(1.5*{8}) = 0.7 + 0.3*{9}/(1.5*{10}) = {5}{11}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ed_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a_min),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    c_amin.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Eq. D.11",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double c_amin, double h_ef)
        {
            // Example: c_amin 75 and h_ef 100 give 0.7 + 0.3 × 75/150 = 0.85. c_amin 150 gives
            // exactly 1.0, and c_amin 0 gives 0.7. No bound is applied in this method, and h_ef 0
            // leads to a division by zero under double arithmetic.
            double result = TimesFactor * (0.7 + 0.3 * c_amin / (1.5 * h_ef));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_amin, h_ef, result);
            }

            return result;
        }

        public static double Calc(double c_amin, double h_ef)
        {
            // Same formula without the factor.
            double result = 0.7 + 0.3 * c_amin / (1.5 * h_ef);

            if (IsLogginActive())
            {
                WriteToLog(1, c_amin, h_ef, result);
            }

            return result;
        }
    }
}
