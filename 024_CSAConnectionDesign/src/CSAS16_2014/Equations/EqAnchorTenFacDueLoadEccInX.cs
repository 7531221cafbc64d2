/*
 * Computes the x-direction eccentricity factor as min(1 / (1 + 2 × e_pN / (3 × h_ef)), 1),
 * optionally scaled by TimesFactor. When logging is active it logs the factor under "Eq. D.8",
 * displaying the e_pN parameter with the e_pNx symbol. Both overloads compute first and then pass
 * the inputs and result to WriteToLog, with 1 as the factor when none is given.
 */
using CSAConnectionDesign;
using System.Linq;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTenFacDueLoadEccInX : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e_pN, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // e_pN and h_ef are formatted as lengths, and the dimensionless result is
                // formatted without a unit.
                AddEquationToLog("{6} = {7} * (min(1/(1 + 2*{8}/(3*{9})), 1)) = {7} * (min(1/(1 + 2*{10}/(3*{11})), 1)) = {5}{12}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ecx_N),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.e_pNx),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    e_pN.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Eq. D.8",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min(1/(1 + 2*{7}/(3*{8})), 1) = min(1/(1 + 2*{9}/(3*{10})), 1) = {5}{11}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ecx_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.e_pNx),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    e_pN.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Eq. D.8",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double e_pN, double h_ef)
        {
            // Example: e_pN 150 and h_ef 100 give 2 × 150 / 300 = 1, so 1/(1 + 1) = 0.5. e_pN 0
            // gives exactly 1. The min with 1 matters for negative e_pN: e_pN −75 gives 1/(1 −
            // 0.5) = 2, which is cut back to 1.
            double result = TimesFactor * (MathEx.Min(new double[] { 1 / (1 + 2 * e_pN / (3 * h_ef)), 1 }));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_pN, h_ef, result);
            }

            return result;
        }

        public static double Calc(double e_pN, double h_ef)
        {
            // Same capped value without the factor.
            double result = MathEx.Min(new double[] { 1 / (1 + 2 * e_pN / (3 * h_ef)), 1 });

            if (IsLogginActive())
            {
                WriteToLog(1, e_pN, h_ef, result);
            }

            return result;
        }
    }
}
